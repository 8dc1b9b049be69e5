/*
 * Shows a popup for creating a calendar event, or editing one when an existing event is passed in.
 * The constructor fills the date, time, type and text fields from that event and builds a
 * selectable box for each accepted contact in the cached profile that matches the current user's
 * role. Tapping a box toggles its selection and keeps taggedPeopleIds in step. On save, the day
 * and time are merged into one timestamp and the title is checked. Then either the edit or the add
 * API is called, depending on inEdit set by the constructor, and on success the popup closes and
 * an app-wide message is sent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Galtadex.Extensions;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient.Profile.Controls;
using Plugin.LocalNotification;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupAddEvent : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Set to true only when the constructor receives an event, and read on save to choose
        /// EditCalendarEvent over AddCalendarEvent.
        /// </summary>
        bool inEdit = false;
        /// <summary>
        /// Id of the event being edited; it stays 0 for a new event and is sent only with the edit
        /// call.
        /// </summary>
        int evtId   = 0;

        /// <summary>
        /// Ids, as strings, of the person boxes currently selected; both API calls receive this
        /// list as it stands at save time.
        /// </summary>
        List<String> taggedPeopleIds;

        /**
         * Instantiate new event popup. This constructor take as a parameter the used initial date which is 
         * selected in the calendar and the boolean useWhiteBackground if we need or not to change the background.
         */
        public PopupAddEvent(DateTime initialDate, bool useWhiteBackground = false, CalendarEvent evt = null)
        {
            InitializeComponent();
            useWhiteBackground = false;
            // define taggedPeopleIds empty list
            this.taggedPeopleIds = new List<string>();

            if (useWhiteBackground)
            {
                whiteBg.IsVisible = true;
                mainFrame.HasShadow = false;
                mainFrame.Padding = 5;
            }

            typePicker.Items.RemoveAt(1); // altro passa a 1

            // In edit mode this starting day is replaced by the event's own date a few lines
            // below.
            dayPicker.Date = initialDate;

            if (evt != null)
            {
                inEdit = true;
                evtId = evt.Id;

                popupTitle.Text = "Modifica evento";

                dayPicker.Date      = evt.Date;
                // Only the time of day goes into the time picker; OnSaveButtonClick adds it back
                // onto the picked day.
                timePicker.Time     = evt.Date.TimeOfDay;

                // Any type other than "appointment" maps to index 1, the entry that moved into
                // that slot after the removal above.
                if (evt.Type == "appointment") typePicker.SelectedIndex = 0;
                else typePicker.SelectedIndex = 1;

                titleLabel.Text  = evt.Title;
                descrLabel.Text  = evt.Content;
            }

            // Runs in both modes; with a null event no box is preselected.
            AddLinkedPeople(evt);
        }

        /**
         * Called when the user clicked the close button which is the transparent white area.
         * This method close the popup.
         */
        async void DismissPopup(object sender, EventArgs e)
        {
            await PopupNavigation.PopAsync();
        }

        /**
         * Called when an event must be saved.
         */
        async void OnSaveButtonClick(object sender, EventArgs e)
        {
        
            // The date picker's value is taken as midnight of the picked day, so a 14:30 time
            // yields that day at 14:30.
            DateTime day = dayPicker.Date.Add(timePicker.Time);
            string title = titleLabel.Text;
            // The "o" round-trip format gives an ISO 8601 string that keeps fractional seconds and
            // the DateTime kind.
            string date = day.ToString("o");
            string type = "other";
            if (typePicker.SelectedIndex == 0)
            {
                type = "appointment";
            }
            type = "appointment";
            string content = descrLabel.Text;

            // A missing or empty title stops the save before any loading popup or API call; a
            // title of only spaces passes this check.
            if (title == null || title == "")
            {
                await DisplayAlert("Errore", "Inserisci un titolo", "CHIUDI");
                return;
            }

            // A null description is sent as an empty string.
            if (content == null) content = "";

            // The loading popup covers the whole API call and is hidden right after it returns,
            // before the result is checked.
            await App.ShowLoadingPopup();

            AddCalendarEventResponse response;
            if (inEdit)
            {
                response = await ApiManager.EditCalendarEvent(title, date, type, content, evtId, taggedPeopleIds);
            }
            else
            {
                response = await ApiManager.AddCalendarEvent(title, date, type, content, taggedPeopleIds);
            }

            await App.HideLoadingPopup();

            // On success the popup is closed first, then subscribers to this message name on the
            // App instance are notified; the same message is sent for edits and new events.
            if (response.IsSuccessful())
            {
                await PopupNavigation.PopAsync();

                MessagingCenter.Send(App.Current as App, "NewCalendarEventAddedEvent");
            }
            else
            {
                // On failure the popup stays open with the entered values, so the user can try
                // saving again.
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        
        }
      
        private void CreatePushNotificationForEvent(string title, string descr, DateTime dayTime)
        {
            User user =  AppDataUtils.GetCurrentUser();
            // Builds a body such as: Oggi alle 09:05 hai "descr", using the 24-hour time of
            // dayTime.
            string dayTimeStr = "Oggi alle "+ dayTime.ToString("HH:mm") + " hai \"" + descr + "\" ";

            // NotifyTime schedules the notification for dayTime instead of showing it at once; the
            // id is always 5.
            var notification = new NotificationRequest
            {
                NotificationId = 5,
                Title = title,
                Description = dayTimeStr,
                ReturningData = "calendar", // Returning data when tapped on notification.
                NotifyTime = dayTime  // Used for Scheduling local notification, if not specified notification will show immediately.
            };
            NotificationCenter.Current.Show(notification);
        }

        /// <summary>
        /// The string is lowercased first because TextInfo.ToTitleCase leaves all-uppercase words
        /// as they are, so "MARIO ROSSI" becomes "Mario Rossi". A null string throws.
        /// </summary>
        string ToTitleCase(string str)
        {
            CultureInfo cultureInfo = System.Globalization.CultureInfo.CurrentCulture;
            TextInfo textInfo = cultureInfo.TextInfo;

            // Changes a string to titlecase.
            return textInfo.ToTitleCase(str.ToLower());
        }

        /// <summary>
        /// Clears the container and rebuilds the person boxes from the cached profile for the
        /// current role. It then preselects the event's tagged users and, if no boxes were added,
        /// shows a placeholder.
        /// </summary>
        void AddLinkedPeople(CalendarEvent evt)
        {
            while (peopleContainer.Children.Count != 0) peopleContainer.Children.RemoveAt(0);

            // 1. populate
            if (App.CurrentUser.Discr == "patient")
            {
                // Patients see both their accepted medics and accepted caregivers, each labelled
                // with the relationship's label.
                GetProfileResponse profile = App.ProfileResponse;
                
                for (int i = 0; i < profile.Data.User.Medics.Count; i++)
                {
                    if (profile.Data.User.Medics[i].Status == "accepted")
                    {
                        var medic = profile.Data.User.Medics[i].Medic;
                        var medicRel = profile.Data.User.Medics[i];
                        BoxAddUser box = new BoxAddUser(medic.Id, medic.Firstname, medic.Lastname, medicRel.Label);
                        box.callbackClick = OnPersonBoxClick;
                        peopleContainer.Children.Add(box);
                    }
                }

                for (int i = 0; i < profile.Data.User.Caregivers.Count; i++)
                {
                    if (profile.Data.User.Caregivers[i].Status == "accepted")
                    {
                        var care = profile.Data.User.Caregivers[i].Caregiver;
                        var caregRel = profile.Data.User.Caregivers[i];
                        BoxAddUser box = new BoxAddUser(care.Id, care.Firstname, care.Lastname, caregRel.Label);
                        box.callbackClick = OnPersonBoxClick;
                        peopleContainer.Children.Add(box);
                    }
                }

            }
            else if (App.CurrentUser.Discr == "medic")
            {
                // For a medic, each accepted relationship's patient is listed, with no label.
                GetProfileMedicResponse profile = App.ProfileResponseMedic;

                for (int i = 0; i < profile.Data.User.Medics.Count; i++)
                {
                    if (profile.Data.User.Medics[i].Status == "accepted")
                    {
                        User medic = profile.Data.User.Medics[i].Patient;
                        BoxAddUser box = new BoxAddUser(medic.Id, medic.Firstname, medic.Lastname, "");
                        box.callbackClick = OnPersonBoxClick;
                        peopleContainer.Children.Add(box);
                    }
                }
            }
            else if (App.CurrentUser.Discr == "caregiver")
            {
                // Caregivers read the same medic-style profile, but walk its Caregivers list and
                // list the patient of each accepted entry.
                GetProfileMedicResponse profile = App.ProfileResponseMedic;

                for (int i = 0; i < profile.Data.User.Caregivers.Count; i++)
                {
                    if (profile.Data.User.Caregivers[i].Status == "accepted")
                    {
                        User care = profile.Data.User.Caregivers[i].Patient;
                        BoxAddUser box = new BoxAddUser(care.Id, care.Firstname, care.Lastname, "");
                        box.callbackClick = OnPersonBoxClick;
                        peopleContainer.Children.Add(box);
                    }
                }
            }

            // 2 toggle
            if (evt != null)
            {
                // Preselection reuses the click handler, so each match selects the box and adds
                // its id. A user id that appears twice in TaggedUsers toggles the box twice and
                // leaves it unselected.
                for (int i = 0; i < peopleContainer.Children.Count; i++)
                {
                    // Every child is a BoxAddUser at this point, because the placeholder label is
                    // added only after this loop.
                    BoxAddUser boxContainer = peopleContainer.Children.ElementAt(i) as BoxAddUser;
                    foreach (User user in evt.TaggedUsers)
                    {
                        if (boxContainer.personId == user.Id)
                        {
                            OnPersonBoxClick(user.Id, boxContainer);
                        }
                    }
                }
            }

           
            // Also reached when the role matches none of the three branches.
            if (peopleContainer.Children.Count == 0)
            {
                Label placeholder = new Label();
                placeholder.HorizontalTextAlignment = TextAlignment.Center;
                placeholder.HorizontalOptions = LayoutOptions.CenterAndExpand;
                placeholder.Margin = new Thickness(0, 20, 0, 0);
                placeholder.Text = "Non sono presenti\npersone da aggiungere";
                peopleContainer.Children.Add(placeholder);
            }
        }

        /// <summary>
        /// Toggles the box against its current state: a selected box is cleared and its id removed,
        /// otherwise the box is selected and its id appended. Remove drops only the first matching
        /// string.
        /// </summary>
        private async void OnPersonBoxClick(int personId, BoxAddUser boxClicked)
        {
            if (boxClicked.isSelected)
            {
                boxClicked.SetNotSelected();
                taggedPeopleIds.Remove(personId.ToString());
            }
            else
            {
                boxClicked.SetSelected();
                taggedPeopleIds.Add(personId.ToString());
            }
        }
    }
}
