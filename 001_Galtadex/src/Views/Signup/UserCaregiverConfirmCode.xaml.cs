/*
 * A signup page where the user types a confirmation code. Submitting sends the code to the API. On
 * success it saves the current user, then sends patients to disease selection and any other user
 * to the medic navigation page. A second handler asks the API to resend the confirmation email.
 * Both API handlers wrap the call in a loading popup and show an alert on failure.
 */
using System;
using Galtadex.Controls;
using Galtadex.Extensions;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Newtonsoft.Json;
using Plugin.InputKit.Shared.Controls;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xfx;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserCaregiverConfirmCode : ContentPage
    {

        public UserCaregiverConfirmCode()
        {
            InitializeComponent();

            // Drops these flags from the shared Application.Current.Properties, if present, so
            // they don't carry into this flow.
            if (Application.Current.Properties.ContainsKey("isDrugInEdit"))
            {
                Application.Current.Properties.Remove("isDrugInEdit");
            }
                
            if (Application.Current.Properties.ContainsKey("isInAddFromProfile"))
            {
                Application.Current.Properties.Remove("isInAddFromProfile");
            }
                
        }


        private async void OpenTabbedPage(object sender, EventArgs e)
        {
            // A null or empty code stops here with an alert, before any popup or request.
            if (String.IsNullOrEmpty(this.CodeEntry.Text))
            {
                await DisplayAlert("Codice", "Il campo codice non può essere vuoto", "OK");
                return;
            }

            await App.ShowLoadingPopup();

            // The code is sent uppercased, e.g. "ab12" goes as "AB12".
            EmptyResponse response = await ApiManager.ConfirmRegistration(this.CodeEntry.Text.ToUpper());

            // The popup is hidden whatever the outcome, before any alert is shown.
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                // The user is saved only after a successful confirmation.
                AppDataUtils.SaveCurrentUser(App.CurrentUser);
                await DisplayAlert("Il tuo account è attivo", "La tua registrazione è andata a buon fine, ora puoi usare Galtadex.", "CONTINUA");
                // Only Discr "patient" opens SelectDiseases; any other value, including null,
                // opens the medic navigation page.
                if (App.CurrentUser.Discr == "patient")
                {
                    await Navigation.PushAsync(new SelectDiseases(false, false));
                }
                else
                {
                    App.OpenMedicNewNavigationPageAndOther(null);
                }
            }
            else
            {
                await DisplayAlert("Errore", "Impossibile effettuare la registrazione in questo momento, riprovare a breve", "CHIUDI");
            }

        }

       

        private async void NewCodeRequest(object sender, EventArgs e)
        {
            await App.ShowLoadingPopup();

            EmptyResponse response = await ApiManager.ResendConfirmRegistrationEmail();

            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                await DisplayAlert("Registrazione", "Una nuova email è stata inviata all'indirizzo indicato in fase di registrazione", "CONTINUA");
            }
            else
            {
                await DisplayAlert("Errore", "Impossibile inviare una nuova mail in questo momento, riprovare a breve", "CHIUDI");
            }
        }

        private async void OnBackClicked(object sender, EventArgs e)
        {

            await Navigation.PopAsync();

        }



    }
}
