/*
 * Shows the patient's network of medics and caregivers as NetworkPageLine rows, rebuilt from a
 * fresh profile fetch each time the page appears or a row or person view sends the refresh
 * message. Rows whose status is "rejected" or "canceled" are left out. When nothing is left, an
 * empty label is shown, and on the first successful load the page also opens AddPerson for the
 * user.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Models.WS;
using Galtadex.Controls;

namespace Galtadex.Views.Patient.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NetworkPage : ContentPage
    {
        /// <summary>
        /// Holds the most recent profile response, which is replaced on every refresh.
        /// </summary>
        GetProfileResponse profileResponse;
        public NetworkPage()
        {
            InitializeComponent();
            MessagingCenter.Subscribe<NetworkPageLine>(this, "RefreshNetworkListEvent", (sender) =>
            {
                PopulateLists();
            });
            MessagingCenter.Subscribe<ViewPerson>(this, "RefreshNetworkListEvent", (sender) => PopulateLists());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            PopulateLists();
        }
        /// <summary>
        /// Cleared after the first successful load, so AddPerson opens by itself at most once per
        /// page instance. A failed fetch leaves it set.
        /// </summary>
        private bool openAddIfNecessary = true;
        /// <summary>
        /// Rebuilds the list from a fresh profile fetch; called on each appearance and whenever a
        /// NetworkPageLine or ViewPerson sends "RefreshNetworkListEvent".
        /// </summary>
        public async void PopulateLists()
        {
            await App.ShowLoadingPopup();
            profileResponse = await Utils.ApiManager.GetProfile();
            // The popup is hidden before the result is checked, so it also closes when the fetch
            // is unsuccessful.
            await App.HideLoadingPopup();
            if (profileResponse.IsSuccessful())
            {
                // Every existing row is removed first, so repeated refreshes do not add the same
                // rows twice.
                while (peopleContainer.Children.Count > 0)
                {
                    peopleContainer.Children.RemoveAt(0);
                }

                for (int i = 0; i < profileResponse.Data.User.Medics.Count; i++)
                {
                    NetworkPageLine medico = new NetworkPageLine(profileResponse.Data.User.Medics[i].Medic, profileResponse.Data.User.Medics[i]);
                    // For example, two medics with one of them "rejected" plus one "canceled"
                    // caregiver leave a single row.
                    if (medico.GetStatus() != "rejected" && medico.GetStatus() != "canceled")
                    {
                        peopleContainer.Children.Add(medico);
                    }
                }
                for (int i = 0; i < profileResponse.Data.User.Caregivers.Count; i++)
                {
                    NetworkPageLine medico = new NetworkPageLine(profileResponse.Data.User.Caregivers[i].Caregiver, profileResponse.Data.User.Caregivers[i]);
                    if (medico.GetStatus() != "rejected" && medico.GetStatus() != "canceled")
                    {
                        peopleContainer.Children.Add(medico);
                    }
                }
                // The count is taken after filtering, so a network made only of rejected or
                // canceled entries counts as empty.
                if (peopleContainer.Children.Count == 0)
                {
                    emptyLabel.IsVisible = true;
                    if (openAddIfNecessary)
                    {
                        await Navigation.PushAsync(new AddPerson(this));
                    }
                }
                else
                {
                    emptyLabel.IsVisible = false;
                }
                openAddIfNecessary = false;
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }
        private async void OnBackClicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }
        private async void OpenAddPerson(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new AddPerson(this));
        }
    }
}
