/*
 * Header bar for app pages that shows calendar, notification, settings and help icons and routes
 * their taps. The profile, calendar and help handlers first broadcast "hideMenu" through
 * MessagingCenter. Profile and help taps then raise the matching event if a host has subscribed.
 * With no help subscriber, users with no accepted medic or caregiver get a help pre-page. Others
 * get the assistance goals fetched, then either a confirmation popup or a page for adding
 * activities.
 */
using System;
using System.Linq;
using Galtadex.Utils;
using Galtadex.Extensions;
using Galtadex.Views.Patient;
using Galtadex.Views.Patient.Profile;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Extensions;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Header : ContentView
    {
        /// <summary>
        /// Raised after the menu is hidden; with no subscriber, a profile tap only hides the menu.
        /// </summary>
        public event EventHandler ProfileButtonTapped;
        /// <summary>
        /// When subscribed, this event replaces the built-in help flow in OpenHelp entirely.
        /// </summary>
        public event EventHandler HelpButtonTapped;

        public Header()
        {
            InitializeComponent();

            // Overrides the XAML defaults: the calendar is shown, and medics and caregivers get
            // their notifications and settings; help waits for ShowHelpIcon.
            imgCalendar.IsVisible = true;
            imgNotify.IsVisible = imgSettings.IsVisible = AppDataUtils.GetCurrentUser()?.Discr != "patient";

        }

        /// <summary>
        /// Lets a page hide the calendar icon that the constructor always turns on.
        /// </summary>
        public void SetCalendarVisibility(bool setVisibile)
        {
            imgCalendar.IsVisible = setVisibile;
        }

        async void OpenMainTabbedProfile(object sender, EventArgs e)
        {
            HideMenu();
            if (ProfileButtonTapped != null)
            {
                ProfileButtonTapped(sender, e);
            }
        }

        async void OpenMainTabbedCalendar(object sender, EventArgs e)
        {
            HideMenu();

            // Uses the application main page's navigation, unlike OpenMedicSettings, which uses
            // this view's own Navigation.
            await App.Current.MainPage.Navigation.PushAsync(new Calendar());
        }

        async void OpenHelp(object sender, EventArgs e)
        {
            HideMenu();
            if (HelpButtonTapped != null)
            {
                HelpButtonTapped(sender, e);
            }
            else if (!App.ProfileResponse.Data.User.Medics.Concat(App.ProfileResponse.Data.User.Caregivers).Any(l => l.Status == "accepted"))
            {
                // Reached when no entry in the profile's Medics or Caregivers lists has status
                // "accepted".
                await App.Current.MainPage.Navigation.PushAsync(new HelpPrePage());
            }
            else
            {
                CheckActivitiesInserted();
            }
        }

        async void CheckActivitiesInserted()
        {
            await App.ShowLoadingPopup();
            // The loading popup is hidden before the result is checked, so it closes on failure
            // too.
            Models.WS.GoalsListResponse goalsResponse = await ApiManager.GetGoalsList(App.CurrentUser.Id, type: "assistance");
            await App.HideLoadingPopup();
            if (goalsResponse.IsSuccessful())
            {
                // Counts goals whose Completed is false; for example, three goals with one
                // completed gives 2, which opens the confirmation popup.
                int countCompleted = 0;
                foreach (Models.Goal goal in goalsResponse.Data.Goals)
                {
                    if (!goal.Completed)
                    {
                        countCompleted += 1;
                    }
                }
                if (countCompleted > 0)
                {
                    // Confirming the popup calls OpenHelpPage, which pushes the thank-you page.
                    Views.Patient.Popup.PopupCustom popup = new Views.Patient.Popup.PopupCustom{ callbackOnConfirm = OpenHelpPage };
                    popup.SetText("Hai azionato il pulsante di assistenza. Se confermi di voler attivare l'assistenza, verrà inviata una notifica al tuo familiare caregiver che potrà contattarti per superare questo momento.\nConfermi di voler attivare l’assistenza?");
                    await App.Current.MainPage.Navigation.PushPopupAsync(popup);
                }
                else
                {
                    // Reached when the goal list is empty or every goal is completed.
                    await App.Current.MainPage.Navigation.PushAsync(new HelpAddActivity());
                }

            }
            else
            {
                // An unsuccessful response only shows this alert and leaves navigation unchanged.
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore nel recupero delle attività, riprovare a breve", "CHIUDI");
            }
        }

        async void OpenHelpPage()
        {
            await App.Current.MainPage.Navigation.PushAsync(new HelpThankYouPage());
        }

        public void ShowHelpIcon()
        {
            helpIcon.IsVisible = true;
        }

        void OpenNotifyMedic(object sender, EventArgs e)
        {
            // The App instance is the sender, so subscribers must listen on App rather than on
            // this header.
            MessagingCenter.Send((App)Application.Current, "OpenNotificationsMedicPageEvent");
        }

        async void OpenMedicSettings(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new CreditsAndInfo());
        }

        void HideMenu(object sender = null, EventArgs e = null)
        {
            // Subscribers to "hideMenu" with a Header sender receive this.
            MessagingCenter.Send(this, "hideMenu");
        }

    }
}
