/*
 * Shows a privacy policy popup page from compiled XAML that can close itself through the shared
 * popup navigation stack.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivacyPolicy : PopupPage
    {
        public PrivacyPolicy()
        {
            InitializeComponent();
        }

        private async void DismissPopup(object sender, System.EventArgs e)
        {
            // Pops the topmost popup with animation, which is this page only while it is on top.
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true);
        }
    }
}
