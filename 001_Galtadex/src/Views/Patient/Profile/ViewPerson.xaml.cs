/*
 * Shows one linked medic or caregiver of the patient in a page and lets the user manage that link
 * according to its status. The constructor fills the entries and calls SetButton, which picks
 * which of the two buttons are shown and what they say. Each click asks for confirmation, then
 * runs one request method. Each request method shows the loading popup, calls ApiManager, hides
 * the popup and reports the result. On success it sends "RefreshNetworkListEvent" and pops the
 * page.
 */
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewPerson : ContentPage
    {
        /// <summary>
        /// Link status, copied once in the constructor and never updated; both click handlers and
        /// SetButton branch on it.
        /// </summary>
        string status;
        string completeName;
        Models.Medic medic;
        PatientMedic patientM;

        /// <summary>
        /// Neither argument may be null, and the medic's first and last name must not be null,
        /// since ToTitleCase calls ToLower on them.
        /// </summary>
        public ViewPerson(Models.Medic _medic, PatientMedic _patientM)
        {
            InitializeComponent();

            //load data in properties
            medic = _medic;
            patientM = _patientM;

            //set properties
            status = patientM.Status;
            // Used only in confirmation messages, e.g. "MARIO" and "ROSSI" give "Mario Rossi".
            completeName = ToTitleCase(medic.Firstname) + " " + ToTitleCase(medic.Lastname);

            //set entry values
            if (patientM.Label != null && patientM.Label != "") LabelEntry.Text = patientM.Label;
            FirstNameEntry.Text = ToTitleCase(medic.Firstname);
            LastNameEntry.Text = ToTitleCase(medic.Lastname);
            EmailEntry.Text = medic.Email;
            if (medic.Phone != null && medic.Phone != "") PhoneEntry.Text = medic.Phone;

            //button logica
            SetButton();
        }

        /// <summary>
        /// Maps status to buttons: "accepted" shows both buttons, "pending", "rejected" and
        /// "canceled" set only the main button, and "suspended" clears the main button and shows
        /// the resume button. Any other status leaves the main text empty.
        /// </summary>
        void SetButton()
        {
            mainButton.Text = "";

            if (status == "accepted")
            {
                mainButton.Text = "Scollegati";
                suspendResumeButton.Text = "Sospendi";
                suspendResumeButton.IsVisible = true;
            }

            if (status == "pending")
            {
                mainButton.Text = "Re-invia email";
            }

            if (status == "rejected" || status == "canceled")
            {
                mainButton.Text = "Collegati";
            }

            if (status == "suspended")
            {
                mainButton.Text = "";
                suspendResumeButton.Text = "Riattiva";
                suspendResumeButton.IsVisible = true;
            }

            // An empty text means no main action applies to this status, so the button is hidden
            // rather than shown blank.
            if (mainButton.Text == "")
            {
                mainButton.IsVisible = false;
            }
        }

        /// <summary>
        /// Suspends an accepted link or resumes a suspended one; other statuses do nothing.
        /// </summary>
        async void OnSuspendResumeButtonClick(object obj, EventArgs e)
        {
            if (status == "accepted")
            {
                if (await Application.Current.MainPage.DisplayAlert("Sospendi", "Vuoi sospendere " + completeName + "?", "Sì", "No"))
                {
                    SuspendMedic();
                }
            }
            else if (status == "suspended")
            {
                if (await Application.Current.MainPage.DisplayAlert("Riattivazione", "Vuoi riattivare " + completeName + "?", "Sì", "No"))
                {
                    ResumeMedic();
                }
            }
        }

        /// <summary>
        /// "pending", "rejected" and "canceled" all lead to SendLinkRequest; only the confirmation
        /// text differs.
        /// </summary>
        async void OnButtonClick(object obj, EventArgs e)
        {
            if (status == "accepted" || status == "suspended")
            {
                if (await Application.Current.MainPage.DisplayAlert("Scollegati", "Vuoi scollegarti da " + completeName + "?", "Sì", "No"))
                {
                    RemoveMedic();
                }
            }
            else if (status == "pending")
            {
                if (await Application.Current.MainPage.DisplayAlert("Re-invia email", "Sei sicuro di voler reinviare una nuova email?", "Sì", "No"))
                {
                    SendLinkRequest();
                }
            }
            else if (status == "rejected" || status == "canceled")
            {
                if (await Application.Current.MainPage.DisplayAlert("Collegati", "Vuoi collegarti a " + completeName + "?", "Sì", "No"))
                {
                    SendLinkRequest();
                }
            }
        }

        /// <summary>
        /// PopAsync is not awaited, so Close returns before the page is removed.
        /// </summary>
        void Close()
        {
            Navigation.PopAsync();
        }

        async void SendLinkRequest()
        {
            await App.ShowLoadingPopup();
            // The request sends the medic's name and email together with the label and phone taken
            // from patientM.
            EmptyResponse response = await ApiManager.RequestCaregiverOrMedic(medic.Firstname, medic.Lastname, medic.Email, patientM.Label, patientM.Phone);
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                await Application.Current.MainPage.DisplayAlert("", "Invio eseguito correttamente", "CHIUDI");
                // Subscribers to this message reload their list, so the closed page's change shows
                // without a manual refresh.
                MessagingCenter.Send(this, "RefreshNetworkListEvent");
                Close();
            }
            else
            {
                //error
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        async void RemoveMedic()
        {
            await App.ShowLoadingPopup();
            EmptyResponse response;

            // Discr chooses the endpoint: exactly "caregiver" uses the caregiver call, any other
            // value the medic call. SuspendMedic and ResumeMedic branch the same way.
            if (medic.Discr == "caregiver")
            {
                response = await ApiManager.RemoveCaregiver(patientM.Id);
            }
            else
            {
                response = await ApiManager.RemoveMedic(patientM.Id);
            }

            await App.HideLoadingPopup();


            if (response.IsSuccessful())
            {
                await Application.Current.MainPage.DisplayAlert("", "Scollegamento eseguito correttamente", "CHIUDI");
                MessagingCenter.Send(this, "RefreshNetworkListEvent");
                Close();
            }
            else if (response.Message == "Unhandled Firebase Cloud Messaging exception.")
            {
                // A failed response with exactly this message is handled the same way as a
                // success: confirmation, refresh message and close.
                await Application.Current.MainPage.DisplayAlert("", "Scollegamento eseguito correttamente", "CHIUDI");
                MessagingCenter.Send(this, "RefreshNetworkListEvent");
                Close();
            }
            else
            {
                //error
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }
        /// <summary>
        /// The string is lowercased first because TextInfo.ToTitleCase leaves all-uppercase words
        /// as they are; "DE LUCA" becomes "De Luca" under the current culture.
        /// </summary>
        string ToTitleCase(string str) { return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower()); }

        /// <summary>
        /// Only reached from the suspend confirmation when status is "accepted"; on failure the
        /// page stays open with the same status.
        /// </summary>
        async void SuspendMedic()
        {
            await App.ShowLoadingPopup();
            EmptyResponse response;

            if (medic.Discr == "caregiver")
            {
                response = await ApiManager.SuspendCaregiver(patientM.Id);
            }
            else
            {
                response = await ApiManager.SuspendMedic(patientM.Id);
            }

            await App.HideLoadingPopup();


            if (response.IsSuccessful())
            {
                await Application.Current.MainPage.DisplayAlert("", "Sospensione eseguita correttamente", "CHIUDI");
                MessagingCenter.Send(this, "RefreshNetworkListEvent");
                Close();
            }
            else
            {
                //error
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Only reached from the resume confirmation when status is "suspended"; it follows the
        /// same popup, request and report steps as SuspendMedic.
        /// </summary>
        async void ResumeMedic()
        {
            await App.ShowLoadingPopup();
            EmptyResponse response;

            if (medic.Discr == "caregiver")
            {
                response = await ApiManager.ResumeCaregiver(patientM.Id);
            }
            else
            {
                response = await ApiManager.ResumeMedic(patientM.Id);
            }

            await App.HideLoadingPopup();


            if (response.IsSuccessful())
            {
                await Application.Current.MainPage.DisplayAlert("", "Riattivazione avvenuta correttamente", "CHIUDI");
                MessagingCenter.Send(this, "RefreshNetworkListEvent");
                Close();
            }
            else
            {
                //error
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }
    }
}
