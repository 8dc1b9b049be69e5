/*
 * Password-recovery page: the send handler checks the e-mail field, wraps the
 * ApiManager.RecoverPassword call in a loading popup, then on success opens a code-entry popup
 * given the same e-mail, or otherwise shows an error alert chosen by response code. The page also
 * pops itself when the "CloseRescuePasswordEvent" message arrives.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Utils;
using Rg.Plugins.Popup.Services;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RescuePassword : ContentPage
    {
        public RescuePassword()
        {
            InitializeComponent();

            // The subscription is keyed to the current App instance; any earlier page's handler is
            // removed first, so only the newest page pops the navigation stack when
            // "CloseRescuePasswordEvent" is sent.
            MessagingCenter.Unsubscribe<App>((App)Application.Current, "CloseRescuePasswordEvent");
            MessagingCenter.Subscribe<App>((App)Application.Current, "CloseRescuePasswordEvent", (sender) =>
            {
                Navigation.PopAsync();
            });
        }

        void OnBackButtonClick(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        async void OnSendButtonClick(object sender, EventArgs e)
        {
            // Null or empty text stops here, before the loading popup is shown or any request is
            // sent.
            if (String.IsNullOrEmpty(EmailEntry.Text))
            {
                await DisplayAlert("Errore", "Il campo E-mail non può essere vuoto", "CHIUDI");
                return;
            }

            await App.ShowLoadingPopup();

            Models.WS.EmptyResponse response = await ApiManager.RecoverPassword(EmailEntry.Text);

            // The loading popup is hidden on both the success and the error path before any alert
            // is shown.
            await App.HideLoadingPopup();
            if (response.IsSuccessful())
            {
                await DisplayAlert("E-mail inviata", "E-mail inviata correttamente", "CHIUDI");
                // Runs only after the user dismisses the awaited alert.
                OpenInsertCodePopup();
            }
            else
            {
                // Code 206 gets its own message, and every other failure code gets the generic
                // one.
                if (response.Code == 206)
                {
                    await DisplayAlert("Errore", "Si è verificato un errore. Controlla di aver inserito correttamente l'indirizzo e-mail", "CHIUDI");
                }
                else
                {
                    await DisplayAlert("Errore", "Si è verificato un errore, ricontrollare l'indirizzo inserito e riprovare", "CHIUDI");
                }
            }
        }

        async void OpenInsertCodePopup()
        {
            // This is an async void method, so OnSendButtonClick does not wait for the push to
            // finish.
            await PopupNavigation.Instance.PushAsync(new Popup.AddCodeRescuePassword(EmailEntry.Text));
        }
    }
}
