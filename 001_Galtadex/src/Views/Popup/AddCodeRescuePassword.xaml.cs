/*
 * Popup that finishes a password reset for the email passed to the constructor. The user enters a
 * code and a new password, and OnSendClick sends them through ApiManager.ChangePassword while a
 * loading popup is shown. On success it closes itself and broadcasts CloseRescuePasswordEvent;
 * otherwise it shows an error alert.
 */
using System;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Utils;
using Xfx;

namespace Galtadex.Views.Popup {
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class AddCodeRescuePassword : PopupPage {
		string userEmail;
		
		public AddCodeRescuePassword (string email) {
			InitializeComponent ();
			userEmail = email;
		}
		
		void ShowHidePassword (System.Object sender, System.EventArgs e) {
			// Toggles masking; while the text is masked the icon offers "show", and while it is
			// visible the icon shows the slashed eye.
			PasswordEntry.IsPassword = !PasswordEntry.IsPassword;
			if (PasswordEntry.IsPassword) {
				eyeImage.Source = ImageSource.FromResource ("Galtadex.Assets.images.iconShowPassword.png");
			}
			else {
				eyeImage.Source = ImageSource.FromResource ("Galtadex.Assets.images.iconShowPasswordSlash.png");
			}			
		}
		
		async void DismissPopup (System.Object sender, System.EventArgs e) {
			await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync ();
		}
		
		async void OnSendClick (System.Object sender, System.EventArgs e) {
			await App.ShowLoadingPopup ();
			// The code is upper-cased, so input is case-insensitive; an empty entry passes null
			// rather than throwing.
			Models.WS.EmptyResponse response = await ApiManager.ChangePassword (userEmail, codeEntry.Text?.ToUpper (), PasswordEntry.Text);
			await App.HideLoadingPopup ();
			if (response.IsSuccessful ()) {
				await DisplayAlert ("Password cambiata", "Password cambiata correttamente", "CHIUDI");
				await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync ();
				// The sender is the current App, so subscribers must register with App as the
				// sender type to receive this.
				Xamarin.Forms.MessagingCenter.Send ((App) Xamarin.Forms.Application.Current, "CloseRescuePasswordEvent");
			}
			else {
				// Response code 208 is reported as a wrong code; any other failure gets the
				// generic message.
				if (response.Code == 208) {
					await DisplayAlert ("Errore", "Il codice inserito non è corretto", "CHIUDI");
				}
				else {
					await DisplayAlert ("Errore", "Si è verificato un errore, ricontrollare l'indirizzo inserito e riprovare", "CHIUDI");
				}
			}
		}
	}
}
