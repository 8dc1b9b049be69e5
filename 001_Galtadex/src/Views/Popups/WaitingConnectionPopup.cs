/*
 * Builds a popup body with a message and two buttons. Resend posts the link request again through
 * ApiManager and reports the outcome on the given page. Cancel just pops the popup.
 */
using System;
using Galtadex.Models;
using Galtadex.Utils;
using Galtadex.Views.Patient.Profile;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Galtadex.Views.Popups
{
    /// <summary>
    /// Content of the popup for a link still waiting for an answer: the request can be sent again.
    /// </summary>
    public class WaitingConnectionPopup : ContentView
    {
        public WaitingConnectionPopup(NetworkLinePage page, User user, PatientMedic link)
        {
            var resendButton = new Xamarin.Forms.Button { Text = "Reinvia richiesta" };
            resendButton.Clicked += async (sender, e) =>
            {
                // This popup is popped before the loading popup is shown, so the loading popup and
                // the later alerts appear without it still on the stack.
                await PopupNavigation.PopAsync();
                await App.ShowLoadingPopup();
                // The request reuses the user's names and email with the link's label and phone.
                // The loading popup is hidden before either alert, whether the request succeeded
                // or failed.
                var response = await ApiManager.RequestCaregiverOrMedic(user.Firstname, user.Lastname, user.Email, link.Label, link.Phone);
                await App.HideLoadingPopup();
                if (response.IsSuccessful())
                    await page.DisplayAlert("", "Invio eseguito correttamente", "CHIUDI");
                else
                    await page.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            };
            var closeButton = new Xamarin.Forms.Button { Text = "Annulla" };
            closeButton.Clicked += async (sender, e) => await PopupNavigation.PopAsync();

            Content = new StackLayout
            {
                Spacing = 15,
                Children =
                {
                    new Label { Text = "La richiesta di collegamento con " + user.Firstname + " " + user.Lastname + " è in attesa di risposta." },
                    resendButton,
                    closeButton
                }
            };
        }
    }
}
