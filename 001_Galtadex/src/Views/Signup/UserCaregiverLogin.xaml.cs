/*
 * Login page for patients and caregivers. After checking that both fields are filled, it calls
 * ApiManager.Login under a loading popup. On success it stores the token, credentials and user,
 * then opens the patient or medic home according to the returned role. Two more buttons push the
 * password recovery and signup pages.
 */
using System;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserCaregiverLogin : ContentPage
    {
        public UserCaregiverLogin()
        {
            InitializeComponent();
        }

        async void OnLoginClick(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(EmailEntry.Text) || String.IsNullOrEmpty(PasswordEntry.Text))
            {
                await DisplayAlert("Errore", "Inserisci e-mail e password", "CHIUDI");
                return;
            }

            await App.ShowLoadingPopup();

            LoginResponse response = await ApiManager.Login(EmailEntry.Text, PasswordEntry.Text);

            await App.HideLoadingPopup();

            // Every unsuccessful response, whatever its code, shows the same wrong-credentials
            // alert and leaves the entries as typed.
            if (!response.IsSuccessful())
            {
                await DisplayAlert("Errore", "E-mail o password non corrette", "CHIUDI");
                return;
            }

            AppDataUtils.SaveToken(response.Data.Token);
            AppDataUtils.SaveLoginData(EmailEntry.Text, PasswordEntry.Text, response.Data.User.Discr);
            AppDataUtils.SaveCurrentUser(response.Data.User);
            await ApiManager.UpdateNotificationID();

            // Only "patient" opens the patient home; every other Discr value goes to the medic
            // home.
            if (response.Data.User.Discr == "patient")
            {
                App.OpenNewNavigationPageAndOther();
            }
            else
            {
                App.OpenMedicNewNavigationPageAndOther();
            }
        }

        async void OnRescuePasswordClick(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new RescuePassword());
        }

        async void OnSignupClick(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new MainSignup());
        }
    }
}
