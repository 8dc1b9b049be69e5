/*
 * Checkbox row for the signup form that shows a label and reports its checked state and text, and
 * can be checked from code. Setting the text to "Altro" marks the row so that tapping its label
 * opens the AddDiseaseManually popup, which receives this row.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex;
using Galtadex.Views.Popup;
using Rg.Plugins.Popup.Services;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PathologyCheckbox : ContentView
    {
        /// <summary>
        /// Set only by SetText on an exact, case-sensitive "Altro" match and never cleared, so
        /// later SetText calls with other text leave it true.
        /// </summary>
        public bool isOtherCheckbox;
        public PathologyCheckbox()
        {
            InitializeComponent();

        }
        public void SetText(string txt)
        {
            if (txt == "Altro")
            {
                isOtherCheckbox = true;
            }
            textLabel.Text = txt;
        }
        public bool IsSelected()
        {
            return checkboxField.IsChecked;
        }
        public string GetName()
        {
            return textLabel.Text;
        }
        public void SetChecked()
        {
            checkboxField.IsChecked = true;
        }

        /// <summary>
        /// Label taps on any row not marked by SetText do nothing.
        /// </summary>
        async void OnLabelClick(object sender, EventArgs e)
        {
            if (isOtherCheckbox)
            {
                await PopupNavigation.PushAsync(new AddDiseaseManually(this), true);
            }
        }
    }
}
