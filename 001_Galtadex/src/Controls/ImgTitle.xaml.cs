/*
 * Shows a title label whose text comes from the bindable Text property: its change callback copies
 * each new string straight into titleLabel, so the label changes only when Text changes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImgTitle : ContentView
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(ImgTitle), null, propertyChanged: (bindable, oldValue, newValue) => ((ImgTitle)bindable).titleLabel.Text = (string)newValue);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public ImgTitle()
        {
            InitializeComponent();
        }
    }
}
