/*
 * Menu page with three therapy actions, each a click handler that passes navigation to App
 * helpers: add a medicine, edit therapy after broadcasting a drug-list change, or add a diagnosis.
 */
namespace Galtadex.Views.Patient.Profile
{
    using Xamarin.Forms;

    using System;

    using Galtadex.Controls;

    public partial class TherapyMenuChoise : ContentPage
    {
        public TherapyMenuChoise()
        {
            InitializeComponent();
        }

        async void AddTherapyClick(object sender, EventArgs e)
        {
            TherapyPage newPage = new TherapyPage();

            App.CloseAndOpenPage(this, newPage);

            // Called only after the page has been handed to App, so its add-medicine action starts
            // on the newly opened page.
            newPage.OpenAddMedicine();
        }

        async void EditTherapyClick(object sender, EventArgs e)
        {
            MessagingCenter.Send((App)Xamarin.Forms.Application.Current, "DrugsListChangedEvent");

            App.CloseAllMinusTwo();
        }

        async void AddDiagnosisClick(object sender, EventArgs e)
        {
            App.CloseAndOpenPage(this, new Signup.SelectDiseases(_isAfterRegistration: true));
        }
    }
}
