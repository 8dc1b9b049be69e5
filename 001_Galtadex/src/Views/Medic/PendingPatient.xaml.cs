/*
 * Lists the pending links for the signed-in medic or caregiver. PopulateLists runs on construction
 * and again on each change message. It fetches the profile, clears the container and adds one
 * NetworkLinePageMedic row per entry whose Status is "pending". When no rows result, an
 * empty-state label is shown instead.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PendingPatient : ContentPage
    {
        public PendingPatient()
        {
            InitializeComponent();

            // Only caregivers get replacement header and empty-state texts; other roles keep the
            // ones loaded by InitializeComponent.
            if (App.CurrentUser.Discr == "caregiver")
            {
                header.Text = "Lista collegamenti in attesa";
                emptyLabel.Text = "Non sono presenti collegamenti in attesa";
            }

            // Any "PendingPatientsListChangedEvent" from the App triggers a full reload, also while
            // a pushed page covers this one; the subscription is held by this page.
            MessagingCenter.Subscribe<App>(this, "PendingPatientsListChangedEvent", (sender) => {
                PopulateLists();
            }, null);

            PopulateLists();
        }

        /// <summary>
        /// Being async void, callers cannot await it or catch its exceptions, so the constructor
        /// call and message-triggered calls run independently.
        /// </summary>
        public async void PopulateLists()
        {

            await App.ShowLoadingPopup();
            Models.WS.GetProfileMedicResponse profileResponse = await Utils.ApiManager.GetProfileMedicCaregiver();
            // The popup is hidden before the result is checked, so it closes on both success and
            // failure.
            await App.HideLoadingPopup();

            if (profileResponse.IsSuccessful())
            {
                // Removing index 0 until empty drops every row from an earlier load before
                // rebuilding.
                while (peopleContainer.Children.Count != 0)
                {
                    peopleContainer.Children.RemoveAt(0);
                }

                Models.Medic medicResponse = profileResponse.Data.User;

                // Discr picks the source list; any value other than "medic" or "caregiver" adds no
                // rows, so the empty label shows.
                if (App.CurrentUser.Discr == "medic")
                {
                    for (int i = 0; i < medicResponse.Medics.Count; i++)
                    {
                        if (medicResponse.Medics[i].Status == "pending")
                        {
                            Galtadex.Views.Patient.Profile.NetworkLinePageMedic p = new Galtadex.Views.Patient.Profile.NetworkLinePageMedic(medicResponse.Medics[i].Patient, medicResponse.Medics[i]);
                            this.peopleContainer.Children.Add(p);
                        }
                    }
                } else if (App.CurrentUser.Discr == "caregiver"){
                    for (int i = 0; i < medicResponse.Caregivers.Count; i++)
                    {
                        if (medicResponse.Caregivers[i].Status == "pending")
                        {
                            Galtadex.Views.Patient.Profile.NetworkLinePageMedic p = new Galtadex.Views.Patient.Profile.NetworkLinePageMedic(medicResponse.Caregivers[i].Patient, medicResponse.Caregivers[i]);
                            this.peopleContainer.Children.Add(p);
                        }
                    }
                }

                // Example: three links with one "pending" give one row, so the label is hidden.
                if (this.peopleContainer.Children.Count == 0)
                {
                    emptyLabel.IsVisible = true;
                }
                else
                {
                    emptyLabel.IsVisible = false;
                }
            }
            else
            {
                // On failure the existing rows are left as they were.
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }
    }
}
