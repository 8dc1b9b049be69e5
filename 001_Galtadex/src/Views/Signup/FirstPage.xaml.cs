/*
 * Start page. On each appearance it checks for a saved token and user, and if both exist it skips
 * to the home of that user's role. Otherwise its three buttons push the caregiver login, signup or
 * medic login page.
 */
using System;
using Galtadex.Models;
using Galtadex.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FirstPage : ContentPage
    {
        public FirstPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A saved session opens the home of the user's role; the re-login in HttpUtils renews
            // an expired token.
            User user = AppDataUtils.GetCurrentUser();
            // If either the token or the saved user is missing, the start page stays shown.
            if (AppDataUtils.GetToken() == null || user == null)
            {
                return;
            }

            App.CurrentUser = user;
            // Any Discr other than "patient", including null, opens the medic home.
            if (user.Discr == "patient")
            {
                App.OpenNewNavigationPageAndOther();
            }
            else
            {
                App.OpenMedicNewNavigationPageAndOther();
            }
        }

        async void OnLoginClick(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new UserCaregiverLogin());
        }

        async void OnSignupClick(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new MainSignup());
        }

        async void OnMedicLoginClick(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new MedicLoginSignup("login"));
        }
    }
}
