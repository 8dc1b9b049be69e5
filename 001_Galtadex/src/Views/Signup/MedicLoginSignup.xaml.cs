/*
 * One page serves both medic signup and medic login. The mode chosen at construction shows or
 * hides the registration fields. The send handler validates the input, calls the matching
 * ApiManager method under a loading popup and reports failures. On success it stores the token,
 * credentials and user, updates the notification id and opens the medic home.
 */
using System;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MedicLoginSignup : ContentPage
    {
        readonly bool isRegistration;

        /// <summary>
        /// "registration" signs a medic up, any other mode logs one in.
        /// </summary>
        public MedicLoginSignup(string mode)
        {
            InitializeComponent();

            // Exact, case-sensitive match: "Registration" or null both count as login.
            isRegistration = mode == "registration";
            registrationFields.IsVisible = isRegistration;
            if (isRegistration)
            {
                titleLabel.Text = "Registrati come medico";
                buttonLabel.Text = "Registrati";
            }
        }

        async void OnSendClick(object sender, EventArgs e)
        {
            // Email and password are always required. Name, surname and a sex choice are required
            // only when registering, where SelectedIndex -1 means nothing was picked.
            if (String.IsNullOrEmpty(EmailEntry.Text) || String.IsNullOrEmpty(PasswordEntry.Text)
                || (isRegistration && (String.IsNullOrEmpty(NameEntry.Text) || String.IsNullOrEmpty(SurnameEntry.Text) || SexRadio.SelectedIndex == -1)))
            {
                await DisplayAlert("Errore", "Compila tutti i campi", "CHIUDI");
                return;
            }

            await App.ShowLoadingPopup();

            BaseResponse response;
            LoginData data;
            if (isRegistration)
            {
                // Index 1 maps to "f" and any other selection to "m".
                SignupResponse signup = await ApiManager.Signup(NameEntry.Text, SurnameEntry.Text, EmailEntry.Text, PasswordEntry.Text, null, SexRadio.SelectedIndex == 1 ? "f" : "m", null, TelEntry.Text, "medic");
                response = signup;
                data = signup.Data;
            }
            else
            {
                LoginResponse login = await ApiManager.LoginMedic(EmailEntry.Text, PasswordEntry.Text);
                response = login;
                data = login.Data;
            }

            await App.HideLoadingPopup();

            if (!response.IsSuccessful())
            {
                // Code 209 is reported as an email already in use only during registration. Any
                // other failure gets the generic message for the current mode.
                if (isRegistration && response.Code == 209)
                {
                    await DisplayAlert("Errore", "Impossibile effettuare la registrazione. L'indirizzo email inserito è già in uso", "CHIUDI");
                }
                else
                {
                    await DisplayAlert("Errore", isRegistration ? "Impossibile effettuare la registrazione in questo momento, riprovare a breve" : "E-mail o password non corrette", "CHIUDI");
                }
                return;
            }

            AppDataUtils.SaveToken(data.Token);
            // The typed email and password are stored together with the role the server returned.
            AppDataUtils.SaveLoginData(EmailEntry.Text, PasswordEntry.Text, data.User.Discr);
            AppDataUtils.SaveCurrentUser(data.User);
            await ApiManager.UpdateNotificationID();

            App.OpenMedicNewNavigationPageAndOther();
        }
    }
}
