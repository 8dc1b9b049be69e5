/*
 * Shows one person linked to a patient's network as a row with name, label, icon and a status dot
 * and text, and lets the user act on that link. The constructor fills the row from the person and
 * the link record, and the status picks the colors and grays out rows that are pending, suspended,
 * rejected or canceled. Tapping the row opens the person page and then asks to resend the invite
 * (link not accepted) or to unlink (accepted). Either action calls the API between loading popups
 * and, on success, sends "RefreshNetworkListEvent" so that subscribers can reload the list.
 */
using System;
using Galtadex.Models;
using Galtadex.Models.WS;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public partial class NetworkPageLine : ContentView
    {
        /// <summary>
        /// Read once from the link in the constructor, so GetStatus returns the status the row was
        /// built with.
        /// </summary>
        string status;
        Models.Medic medic;
        PatientMedic patientM;
        string completeName;
        

        public NetworkPageLine(Models.Medic _medic, PatientMedic _patientM)
        {
            InitializeComponent();
            medic = _medic;
            patientM = _patientM;
            status = patientM.Status;
            // Each part is title-cased, so "MARIO" becomes "Mario". A null name part throws at
            // ToLower inside ToTitleCase.
            completeName = ToTitleCase(medic.Firstname) + " " + ToTitleCase(medic.Lastname);

            nameLabel.Text = completeName;

            // A null or empty label leaves the label text set in the XAML.
            if (patientM.Label != null && patientM.Label != "")
                etichettaValue.Text = patientM.Label;

            // Only "medic" gets the pink icon; any other Discr keeps the XAML icon unless SetGray
            // replaces it below.
            if (medic.Discr == "medic")
                iconImg.Source = ImageSource.FromResource("Galtadex.Assets.images.iconUserPink.png");

            if (status == "accepted")
            {
                dot.BackgroundColor = Color.FromHex("26ad82");
                statusLabel.Text = "";
                // Accepted rows hide the arrow when the current user is not a patient.
                if (App.CurrentUser.Discr != "patient")
                    arrowImg.IsVisible = false;
            }
            else if (status == "pending")
            {
                dot.BackgroundColor = Color.FromHex("cfcfcf");
                statusLabel.Text = "In attesa";
                // SetGray changes only text colors and the icon, so the dot color set above stays.
                SetGray();
            }
            else if (status == "suspended")
            {
                dot.BackgroundColor = Color.FromHex("FF0000");
                statusLabel.Text = "Sospeso";
                SetGray();
            }
            else if (status == "rejected" || status == "canceled")
            {
                // Rejected and canceled links look the same. Any other status string keeps the
                // XAML defaults for dot and status text.
                dot.BackgroundColor = Color.FromHex("FF0000");
                statusLabel.Text = "Scollegato";
                SetGray();
            }
        }

        async void OnLineTap(object sender, EventArgs e)
        {
            // The person page is pushed first, so the confirmation popup that follows appears over
            // it.
            await Navigation.PushAsync(new ViewPerson(medic, patientM));

            if (patientM.Status != "accepted")
            {
                var answer = await Galtadex.Views.Popups.ConfirmationPopup.DisplayAlert(
                    "Ripeti richiesta",
                    "Vuoi ripetere la richiesta di invito al medico o caregiver per i suoi consigli?",
                    "SI",
                    "NO");

                if (answer)
                {
                    // SendLinkRequest is async void and is not awaited, so this handler returns
                    // while the request is still running.
                    SendLinkRequest();
                }
            }
            else
            {
                string question = $"Vuoi scollegare {completeName} dalla rete?";
                var answer = await Galtadex.Views.Popups.ConfirmationPopup.DisplayAlert(
                    "Scollega dalla rete",
                    question,
                    "OK",
                    "ANNULLA"
                );

                if (answer)
                    RemoveMedic();
            }
        }

        // SEZIONE LOGICA
        private void SetGray()
        {
            nameLabel.TextColor = Color.FromHex("b7b7b7");
            etichettaValue.TextColor = Color.FromHex("b7b7b7");

            if (medic.Discr == "medic")
                iconImg.Source = ImageSource.FromResource("Galtadex.Assets.images.iconUserGray.png");
            else
                iconImg.Source = ImageSource.FromResource("Galtadex.Assets.images.iconChatGray.png");
        }

        /// <summary>
        /// Resends the invite built from the person's name and email plus the link's label and
        /// phone. The loading popup is hidden before the outcome alert is shown.
        /// </summary>
        async void SendLinkRequest()
        {
            await App.ShowLoadingPopup();
            var response = await Utils.ApiManager.RequestCaregiverOrMedic(medic.Firstname, medic.Lastname, medic.Email, patientM.Label, patientM.Phone);
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                await Application.Current.MainPage.DisplayAlert("", "Invio eseguito correttamente", "CHIUDI");
                // Sent with this row as the sender; any subscriber to this message name can
                // refresh the network list.
                MessagingCenter.Send(this, "RefreshNetworkListEvent");
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        async void RemoveMedic()
        {
            await App.ShowLoadingPopup();
            EmptyResponse response;
            // Only "caregiver" goes to RemoveCaregiver; every other Discr, "medic" included, goes
            // to RemoveMedic. Both calls take the link Id, not the person's.
            if (medic.Discr == "caregiver")
                response = await Utils.ApiManager.RemoveCaregiver(patientM.Id);
            else
                response = await Utils.ApiManager.RemoveMedic(patientM.Id);

            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                await Application.Current.MainPage.DisplayAlert("", "Scollegamento eseguito correttamente", "CHIUDI");
                MessagingCenter.Send(this, "RefreshNetworkListEvent");
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }


        private string ToTitleCase(string str)
        {
            // Lowercasing first matters because TextInfo.ToTitleCase leaves all-uppercase words
            // unchanged.
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());
        }

        public string GetStatus()
        {
            return status;
        }
    }
}
