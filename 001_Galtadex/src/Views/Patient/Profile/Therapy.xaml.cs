/*
 * Shows the patient's drugs as rows, fetching the profile again from the server when the view is
 * built and whenever the app broadcasts a drug-list change. Each load clears the container, shows
 * a loading popup around the fetch, then adds one RowTherapy per drug and marks suspended ones.
 * AddMedicine opens the single-medicine selection page, and that page also opens on its own on the
 * first load if the drug list is empty.
 */
using Galtadex.Controls;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Therapy : ContentView
    {
        IList<PatientDrug> drugsList;

        public Therapy()
        {
            InitializeComponent();
            // Each Therapy instance holds its own subscription, so every live instance reloads and
            // re-broadcasts when the drug list changes.
            MessagingCenter.Subscribe(this, "DrugsListChangedEvent", (App sender) =>
            {
                MessagingCenter.Send(this, "DrugsListChangedEventFromProfile");
                GetUserProfileInfo();
            });
            GetUserProfileInfo(true);
        }        

        public async void AddMedicine(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Galtadex.Views.Signup.SelectMedicineSinglePage(false));
        }

        private async void GetUserProfileInfo(bool openAddIfNecessary = false)
        {
            // Starts from the cached profile's drugs, so drugsList keeps that list if the fetch
            // below fails.
            drugsList = App.ProfileResponse.Data.User.PatientDrugs;
            // Removes the existing rows first, so a reload replaces them instead of adding to
            // them.
            while (medicinesContainer.Children.Count != 0)
            {
                medicinesContainer.Children.RemoveAt(0);
            }
            await App.ShowLoadingPopup();            
            GetProfileResponse profileResponse = await ApiManager.GetProfile();
            await App.HideLoadingPopup();
            if (profileResponse.IsSuccessful())
            {
                drugsList = profileResponse.Data.User.PatientDrugs;
                foreach ( PatientDrug d in drugsList)
                {                   
                    RowTherapy rowTwo = new RowTherapy();
                    rowTwo.InitRow(d.Id, d.Drug.Name, d, -1);
                    if (d.Suspended)
                    {
                        rowTwo.DrawAsSuspended();
                    }
                    medicinesContainer.Children.Add(rowTwo);                   
                }                
                // Only the constructor passes true, so the picker opens by itself only on the
                // first load when no drugs come back.
                if (openAddIfNecessary && medicinesContainer.Children.Count == 0)
                {
                    await Navigation.PushAsync(new Galtadex.Views.Signup.SelectMedicineSinglePage(false),false);
                }
            }
            else
            {
                // On failure the container stays empty, because its rows were already removed
                // before the fetch.
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }
    }
}
