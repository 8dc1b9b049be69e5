/*
 * Code-behind for a Xamarin.Forms page whose XAML markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsNotif : ContentPage
    {
        public SettingsNotif()
        {
            // Creates the page's XAML-declared controls; they don't exist until this call.
            InitializeComponent();
        }
    }
}
