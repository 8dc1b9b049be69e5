/*
 * Shows a pending patient's full name and pathologies and lets the current user accept or refuse
 * the connection. Accept and refuse each pick the medic or caregiver API call from the current
 * user's Discr. On success they call Close, which broadcasts "PendingPatientsListChangedEvent" and
 * pops the page. On failure an alert is shown and the page stays open. The constructor sets
 * patientM before ShowPathologies runs, because that method reads the patient's pathology list.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Models;
using System.Globalization;
using Galtadex.Utils;
using Galtadex.Models.WS;
using static Galtadex.Utils.AppDataUtils;
using Rg.Plugins.Popup.Services;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientConnectionHandler : ContentPage
    {
        /// <summary>
        /// The connection request handled by this page; its Id is what the accept and refuse
        /// endpoints receive.
        /// </summary>
        PatientMedic patientM;

        public PatientConnectionHandler(PatientMedic _patientM)
        {
            InitializeComponent();

            patientM = _patientM;
            headerBack.Text = ToTitleCase(patientM.Patient.Firstname) + " " + ToTitleCase(patientM.Patient.Lastname);

            refuseButton.SetButtonColor("bfbfbf");

            ShowPathologies();

        }

        async void AcceptPatient(object sender, EventArgs e) 
        {
            EmptyResponse response;
            // Any Discr other than "medic" takes the caregiver endpoint.
            if (GetCurrentUser().Discr == "medic")
            {
                response = await ApiManager.MedicAcceptPatient(patientM.Id);
            } else
            {
                response = await ApiManager.CaregiverAcceptPatient(patientM.Id);
            }
            if (response.IsSuccessful())
            {
                Close();
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        async void DeletePatient(Object sender, EventArgs e)
        {
            EmptyResponse response;
            if (GetCurrentUser().Discr == "medic")
            {
                response = await ApiManager.MedicRefusePatient(patientM.Id);
            }
            else
            {
                response = await ApiManager.CaregiverRefusePatient(patientM.Id);
            }

            if (response.IsSuccessful())
            {
                Close();
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        async void ShowPathologies()
        {
            IList<Pathology> pathologies = patientM.Patient.Pathologies;
            // Clearing first keeps a repeated call from duplicating the rows.
            while (pathologiesContainer.Children.Count != 0)
            {
                pathologiesContainer.Children.RemoveAt(0);
            }
            // Each pathology adds two children, a label and a grey separator one unit high.
            foreach (var pathology in pathologies)
            {
                Label label = new Label();
                label.Margin = 10;
                label.Text = pathology.Name;
                pathologiesContainer.Children.Add(label);

                StackLayout line = new StackLayout();
                line.Margin = 0;
                line.HeightRequest = 1;
                line.BackgroundColor = Color.FromHex("8c8c8c");
                line.HorizontalOptions = LayoutOptions.FillAndExpand;
                pathologiesContainer.Children.Add(line);

            }
            // The count is zero only when the list was empty, so the heading is hidden for
            // patients with no pathologies.
            if (pathologiesContainer.Children.Count == 0)
            {
                diagnosisLabel.IsVisible = false;
            }
        }


        /// <summary>
        /// TextInfo.ToTitleCase leaves all-caps words unchanged, so lowering first turns "ROSSI"
        /// into "rossi" and then "Rossi".
        /// </summary>
        private string ToTitleCase(string str)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());
        }

        async void Close()
        {
            // The message is sent before popping, so subscribers learn that the pending list
            // changed.
            MessagingCenter.Send((App)Xamarin.Forms.Application.Current, "PendingPatientsListChangedEvent");
            await Navigation.PopAsync();
        }
    }
}
