/*
 * Popup page where a patient changes the password. It checks that the two new-password entries
 * match and are not empty, then asks the server through ApiManager.CheckPassword whether the
 * current password is right while a loading popup shows. On success it puts the new password into
 * the RowEntryPersonalData row given to the constructor and closes itself.
 */
namespace Galtadex.Views.Patient.Popup {
    using System;
    using Galtadex.Models.WS;
    using Galtadex.Utils;
    using Galtadex.Views.Patient.Profile.Controls;
    using Rg.Plugins.Popup.Pages;
    using Rg.Plugins.Popup.Services;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public partial class PopupEditPassword : Rg.Plugins.Popup.Pages.PopupPage {
        
        /// <summary>
        /// Profile row set by the constructor; OnSaveClick writes the accepted password into it.
        /// </summary>
        private Galtadex.Views.Patient.Profile.Controls.RowEntryPersonalData passwordField;
        
        public PopupEditPassword(RowEntryPersonalData _passwordField) {
            this.InitializeComponent();
            this.passwordField = _passwordField;
        }
        
        [System.ObsoleteAttribute()]
        private async void DismissPopup(object sender, System.EventArgs e) {
            await PopupNavigation.PopAsync(true);
        }
        
        private async void OnSaveClick(object sender, System.EventArgs e) {
            //controllo corrispondenza password
            if(this.newPass1Entry.Text != this.newPass2Entry.Text) {
                await DisplayAlert("Errore", "Le due password non coincidono", "CHIUDI");
                return;
            }
            // The match check runs first, so two empty entries pass it and are stopped here.
            if(string.IsNullOrEmpty(this.newPass1Entry.Text)) {
                await DisplayAlert("Errore", "La nuova password non può essere vuota", "CHIUDI");
                return;
            }
            
            //effettua la verifica della vecchia password
            await App.ShowLoadingPopup();
            EmptyResponse profileResponse = await ApiManager.CheckPassword(currentPassEntry.Text);
            // Hidden before either branch, so the loading popup goes away whether the check
            // succeeds or fails.
            await App.HideLoadingPopup();
            if (profileResponse.IsSuccessful()) {
                // On failure the popup stays open so the user can try again.
                passwordField.SetText(this.newPass1Entry.Text, "Nuova password");
                await PopupNavigation.PopAsync(true);
                return;
            } else {
                await DisplayAlert("Errore", "Password attuale non corretta", "CHIUDI");
                return;
            }
        }
    }
}
