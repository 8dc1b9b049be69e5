/*
 * A row control that wraps a text entry and an edit icon so callers can set and read the text and
 * placeholder, lock or unlock editing, mask input or switch to a numeric keyboard.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RowEntryPersonalData : ContentView
    {
        public RowEntryPersonalData()
        {
            // Creates txtField and editIcon from the XAML, so it must run before any other method
            // here touches them.
            InitializeComponent();
        }

        public void SetText(string textTxt, string placeholderTxt)
        {
            txtField.Text = textTxt;
            txtField.Placeholder = placeholderTxt;
        }

        public string GetText()
        {
            return txtField.Text;
        }

        public void HideEditIcon()
        {
            editIcon.IsVisible = false;
        }

        /// <summary>
        /// Only turns editing on; to lock the field again, callers must use SetTextFieldNotEnabled.
        /// </summary>
        public void OnEditButtonClick(object sender, System.EventArgs e)
        {
            txtField.IsEnabled = true;
        }

        public void SetTextFieldNotEnabled()
        {
            txtField.IsEnabled = false;
        }

        public void SetTextFieldEnabled()
        {
            txtField.IsEnabled = true;
        }

        public void SetAsPassword()
        {
            txtField.IsPassword = true;
        }

        public void SetNumericKeyboard()
        {
            txtField.Keyboard = Keyboard.Numeric;
        }
    }
}
