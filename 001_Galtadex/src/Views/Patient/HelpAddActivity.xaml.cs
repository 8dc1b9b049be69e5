/*
 * Shows the patient's not-completed assistance activities as numbered rows, opens a popup to add
 * one, and sends a help request to the caregivers. The constructor writes the top text, starts a
 * profile fetch that fills in the accepted caregivers' names and rewrites that text, and loads the
 * list. While the page is visible, a messaging event reloads the list. If the help request fails
 * with code 303, the page opens the contacts (the platform contacts service on Android, a
 * ContactsList page on iOS) instead of showing an error.
 */
using System;
using System.Linq;
using Galtadex.Interfaces;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpAddActivity : ContentPage
    {
        public HelpAddActivity()
        {
            InitializeComponent();

            // This runs before the profile has arrived, so at first the sentence ends with no
            // names.
            SetTopText();
            // The call is not awaited, so the constructor returns before the profile request
            // finishes.
            SetInfoText();

            LoadNotCompletedGoals();

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Subscribes to a refresh request so the list reloads when the add popup or a row
            // changes the activities. The handler is removed when the page disappears.
            MessagingCenter.Subscribe<App>(this, "ForceUpdateAssistanceGoalListEvent",
                (sender) =>
                {
                    LoadNotCompletedGoals();
                });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MessagingCenter.Unsubscribe<App>(this, "ForceUpdateAssistanceGoalListEvent");
        }


        /// <summary>
        /// Only SetInfoText sets this, and only when the profile call succeeds; otherwise it keeps
        /// its initial value.
        /// </summary>
        string caregiversNames = "";

        private string GetCaregiversListNames()
        {
            return caregiversNames;
        }


        private async void SetInfoText()
        {
            GetProfileResponse response = await ApiManager.GetProfile();
            if (response.IsSuccessful())
            {
                // Only caregivers whose Status is "accepted" are included. Each is shown as first
                // name plus last name, and entries are separated by ", ".
                caregiversNames = string.Join(", ", response.Data.User.Caregivers.Where(c => c.Status == "accepted").Select(c => ToTitleCase(c.Caregiver.Firstname + " " + c.Caregiver.Lastname)));
                SetTopText();
            }
        }

        private void SetTopText()
        {
            txt2.Text = "Ogni volta che avrai bisogno di assistenza la lista con le attività sarà inviata a " + GetCaregiversListNames();
        }



        private string ToTitleCase(string str)
        {
            // Lowercasing first is needed because TextInfo.ToTitleCase leaves all-uppercase words
            // unchanged; with it, an all-caps name comes out with only the first letter of each
            // word capitalized.
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());
        }



        public async void OnBackHomeClick(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }



        public async void OpenAddGoal(object sender, EventArgs e)
        {
            // The "assistance" type matches the filter that LoadNotCompletedGoals sends to the
            // API.
            await Rg.Plugins.Popup.Services.PopupNavigation.PushAsync(new Popup.PopupAddGoal("assistance", false), true);
        }



        private async void SendPushNotificationForHelp(object sender, EventArgs e)
        {
            await App.ShowLoadingPopup();
            EmptyResponse response = await ApiManager.SendHelpRequest();
            // The loading popup is hidden before either branch runs, so the alerts and the
            // navigation are not covered by it.
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                string message = "Abbiamo inviato attraverso una notifica la richiesta di assistenza al tuo familiare caregiver.\nHai concordato con il medico che in caso di bisogno puoi consultare questa lista, ti ricordi?\nForza, ti siamo vicini.";
                await DisplayAlert("", message, "CHIUDI");
            }
            else
            {
                // Code 303 sends the user to the contacts, and any other failure shows a generic
                // error. On platforms other than Android and iOS, code 303 does nothing.
                if(response.Code == 303)
                {
                    if(Device.RuntimePlatform == Device.Android)
                    {
                        DependencyService.Get<IContactsOpener>().OpenPhoneContacts();
                    }
                    else if (Device.RuntimePlatform == Device.iOS)
                    {
                        Navigation.PushAsync(new ContactsList());
                    }
                }
                else
                {
                    await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
                }
            }
        }



        /// <summary>
        /// Lista dei GOALS NON completati di tipo assistenza 
        /// </summary>
        private async void LoadNotCompletedGoals()
        {
            await App.ShowLoadingPopup();
            GoalsListResponse response = await ApiManager.GetGoalsList(App.CurrentUser.Id, "assistance");
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                // All rows are removed before rebuilding, so repeated reloads from the messaging
                // event do not add duplicate rows. On a failed response the old rows stay in
                // place.
                while (rowsContainer.Children.Count > 0)
                {
                    rowsContainer.Children.RemoveAt(0);
                }

                int index = 0;
                foreach (Goal goal in response.Data.Goals)
                {
                    // non completati
                    if (!goal.Completed)
                    {
                        // The index counts only not-completed goals, so the rows are numbered
                        // without gaps; for example, goals [completed, open, open] get indexes 1
                        // and 2.
                        index++;

                        Profile.Controls.RowAssistance row = new Profile.Controls.RowAssistance();
                        row.InitRow(goal.Title, goal.Description, goal.Type, goal.Id, index);

                        rowsContainer.Children.Add(row);
                    }
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore nel recupero delle attività, riprovare a breve", "CHIUDI");
            }
        }


    }
}
