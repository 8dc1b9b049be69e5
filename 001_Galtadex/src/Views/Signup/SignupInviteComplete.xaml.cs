/*
 * Handles the buttons of a signup page by popping back, pushing the caregiver invite or disease
 * selection page, or switching the app to its home tabs.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignupInviteComplete : ContentPage
    {
        public SignupInviteComplete()
        {
            InitializeComponent();
        }

        async void OnBackClicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        async void OpenInvite(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new InviteDoctorCaregiver("caregiver", false));
        }

        async void OpenHome(object sender, EventArgs e)
        {
            // Replacing the main page with a new navigation root drops the whole signup stack, so
            // Back cannot return to it.
            App.Current.MainPage = new NavigationPage(new MainTabbedPage());
        }

        async void OpenSelectDiseases(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new SelectDiseases(false, false));
        }
    }
}
