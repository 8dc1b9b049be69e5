/*
 * A reusable button view wraps a label in a frame and exposes Text as a two-way bindable property.
 * Helper methods set the label color, the label alignment and the frame background from hex
 * strings.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Button : ContentView
    {
        #region Bindable Properties

        public static readonly BindableProperty TextProperty =
                BindableProperty.Create(
                propertyName: "Text",
                returnType: typeof(string),
                declaringType: typeof(Button),
                defaultValue: default(string),
                defaultBindingMode: BindingMode.TwoWay);

        #endregion
        public Button()
        {
            // This is set before InitializeComponent, so the control's own XAML bindings resolve
            // against properties such as Text. A parent page's binding context is therefore not
            // inherited.
            this.BindingContext = this;
            InitializeComponent();
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public void SetTextColor(string hexColor)
        {
            this.labelTxt.TextColor = Color.FromHex(hexColor);
        }
        public void SetTextAlignCenter()
        {
            this.labelTxt.HorizontalTextAlignment = TextAlignment.Center;
        }
        public void SetButtonColor(string hexColor)
        {
            this.mainFrame.BackgroundColor = Color.FromHex(hexColor);
        }
    }
}
