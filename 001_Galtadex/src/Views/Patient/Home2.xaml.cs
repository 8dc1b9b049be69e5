/*
 * Drives the patient home page: it loads the profile from the server, then spreads that data over
 * a scrollable strip of day boxes, a per-day list of medicine boxes with adherence state, an alert
 * list, a daily mood form and local notifications. GetUserProfileInfo is the hub: on success it
 * reschedules drug and birthday notifications, builds the day strip, shows today's medicines,
 * checks today's alerts and loads calendar events, and it assigns profileResponse and drugsList
 * before the drug helpers read them. The drug, calendar and birthday notification passes keep
 * their scheduled IDs in an App list mirrored as JSON in Application.Current.Properties, and the
 * drug and calendar passes cancel the stored IDs before scheduling again. MessagingCenter messages
 * from other pages re-enter the same refresh paths, and alertsList is shared by every path that
 * adds or removes alerts, with duplicates rejected by text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Galtadex.Controls;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient.Popup;
using Galtadex.Views.Patient.Profile;
using Newtonsoft.Json;
using PanCardView;
using Plugin.LocalNotification;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Home2 : ContentPage {
        /// <summary>
        /// Mood step chosen in the form, kept between 1 and 5 by the plus and minus handlers; 3 is
        /// the neutral start that ResetMoodBox restores, and UpdateHumorString uses step minus one
        /// as the label index.
        /// </summary>
        int currentHumorStep = 3;
        /// <summary>
        /// Dates backing the day strip. GetUserProfileInfo first fills it with days that have
        /// therapy, then InitializeBoxesDaysCalendar replaces it with one consecutive date per box,
        /// so index i holds the date of the box whose refNum is i.
        /// </summary>
        List<DateTime> daysWithPharma;
        /// <summary>
        /// Patient drugs taken from the last profile response; every schedule check on this page
        /// iterates it, so it is null until the first successful profile load.
        /// </summary>
        IList<PatientDrug> drugsList;
        /// <summary>
        /// Date shown in the medicine list as yyyy-MM-dd, set by ShowPharmaForDay and sent as the
        /// day when an intake is confirmed or denied.
        /// </summary>
        string selectedDay;
        GetProfileResponse profileResponse;
        /// <summary>
        /// Alerts bound to alertsContainer; AddAlertToList refuses a second alert with the same
        /// text, and the taken and missed handlers remove entries by rebuilding that text.
        /// </summary>
        ObservableCollection<BoxNewsHomepage> alertsList = new ObservableCollection<BoxNewsHomepage>();
        /// <summary>
        /// Set by GetQuizDone when a survey exists within the last 28 days; while false,
        /// appointment events also get a questionnaire reminder notification.
        /// </summary>
        bool quizDone = false;
        /// <summary>
        /// Number of strip boxes before today, which makes it today's index in daysWithPharma;
        /// OnPrevDaysClick raises it each time it prepends a box.
        /// </summary>
        int daysInPast = 6;
        /// <summary>
        /// Day whose mood is shown or submitted; starts at today and follows the tapped strip box.
        /// </summary>
        DateTime selectedDate;

        /// <summary>
        /// Wires the page before first display: quiz status is fetched, messages from other pages
        /// are mapped to refresh calls, the questionnaire button visibility is decided, the profile
        /// load starts, the mood bar callbacks are attached and today's mood is queried. The async
        /// void calls here are not awaited, so their results arrive after the constructor returns.
        /// </summary>
        public Home2() {
            InitializeComponent();

            Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");

            GetQuizDone();

            // A drug list change from the app reloads the profile but skips showing today's
            // medicines and selecting day7; the two profile-page messages below reload and do
            // both.
            MessagingCenter.Subscribe<App>(Application.Current, "DrugsListChangedEvent", (sender) => {
                GetUserProfileInfo(false);
            });
            MessagingCenter.Subscribe<TherapyPage>(this, "DrugsListChangedEventFromProfile", (sender) => {
                GetUserProfileInfo(true);
            });
            MessagingCenter.Subscribe<Therapy>(this, "DrugsListChangedEventFromProfile", (sender) => {
                GetUserProfileInfo(true);
            });
            // The quiz page can hide the questionnaire button through this message.
            MessagingCenter.Subscribe<MainQuiz>(this, "HideQuestionnarieButtonEvent", (sender) => {
                questionnarieButton.IsVisible = false;
            });
            // Goal notifications arrive as ready-made boxes; tapping one sends
            // OpenGoalsFinishEvent, and the box is added only if no alert with the same text is
            // already listed.
            MessagingCenter.Subscribe<App, BoxNewsHomepage>(this, "AddGoalNotificEvent", (sender, box) => {
                box.onClickAction = OpenGoalsFinish;
                AddAlertToList(box);
                RefreshAlerts();
            });
            MessagingCenter.Subscribe<App>(Application.Current, "UseFitSaluteChangedEvent", (sender) => {
                gridActivity.RefreshVisibility();
            });
            // A new calendar event rebuilds the calendar alerts and, through GetCalendarEvents,
            // reschedules the calendar notifications.
            MessagingCenter.Subscribe<App>(Application.Current, "NewCalendarEventAddedEvent", (sender) => {
                GetCalendarEvents(true);
            });
            // The button starts hidden and is shown when no last-quiz date is stored or the stored
            // date is more than 28 days old; for example a stored date of the 1st becomes the 29th
            // after AddDays(28), and since the test is strictly greater the button shows from the
            // 30th on. GetQuizDone may hide it again once the survey list arrives.
            questionnarieButton.IsVisible = false;
            if (Application.Current.Properties.ContainsKey("QuizLastDateStr")) {
                // ParseExact throws a FormatException if the stored value is not exactly in
                // yyyy-MM-dd form.
                DateTime date = DateTime.ParseExact(Application.Current.Properties["QuizLastDateStr"].ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                date = date.AddDays(28);
                if (DateTime.Today > date) {
                    questionnarieButton.IsVisible = true;
                }
            } else {
                questionnarieButton.IsVisible = true;
            }

            // Passing true makes the first load show today's medicines and select the today box.
            GetUserProfileInfo(true);
            
            // Only moodBar1 takes input; moodBar2 displays a mood that was already submitted, so
            // its buttons are hidden.
            moodBar1.callbackClickLess = OnMinusMoodBarBtnClick;
            moodBar1.callbackClickPlus = OnPlusMoodBarBtnClick;
            moodBar2.HideMinusPlusButtons();
            
            selectedDate = DateTime.Now.Date;
            // Both mood panels stay hidden until HandleMoodContainer learns whether a mood was
            // already given for the date.
            moodMainContainer.IsVisible = false;
            givenMoodContainer.IsVisible = false;
            HandleMoodContainer(selectedDate);

            // Calendar notifications are rescheduled here independently of the profile load.
            CheckNotificationsForCalendarEvents();
            HandleNotificationTapped();
        }

        /// <summary>
        /// Subscribes to notification taps, then handles a notification that was stored in
        /// App.NotificationToHandle before this page existed. The stored value is cleared before
        /// the 2-second delay so it is handled only once, and an empty value means nothing is
        /// pending.
        /// </summary>
        private async void HandleNotificationTapped() {
            NotificationCenter.Current.NotificationTapped += HandleNotificationTap;
            if (App.NotificationToHandle == "") return;
            string notifData = App.NotificationToHandle;
            App.NotificationToHandle = "";
            await System.Threading.Tasks.Task.Delay(2000);
            HandleNotificationData(notifData);
        }

        /// <summary>
        /// Maps a notification's returning data to an app-wide navigation message; drug, calendar
        /// and goal are recognised and any other value does nothing. Drug reminders built on this
        /// page carry drug, while event and appointment reminders carry calendar.
        /// </summary>
        private void HandleNotificationData(string notifData) {
            if (notifData == "drug") {
                MessagingCenter.Send<App>((App)Application.Current, "OpenHomePageEvent");
            }
            if (notifData == "calendar") {
                MessagingCenter.Send<App>((App)Application.Current, "OpenCalendarEvent");
            }
            if (notifData == "goal") {
                MessagingCenter.Send<App>((App)Application.Current, "OpenGoalsFinishEvent2");
            }
        }

        async void HandleNotificationTap(NotificationTappedEventArgs e) {
            // Birthday notifications carry empty data, so their taps stop here.
            if (string.IsNullOrWhiteSpace(e.Data)) return;
            HandleNotificationData(e.Data);
        }

        void AddDefaultHomeNewsBoxes() {
            BoxNewsHomepage box = new BoxNewsHomepage();
            box.SetText("Frase preimpostata 1", "");
            box.onClickActionDefault = RemoveBoxNewsHomepage;

            AddAlertToList(box);
        }

        async void TryPushNotifications() {
            var notification = new NotificationRequest {
                NotificationId = 222,
                Title = "titolo di test3",
                Description = "Test Description",
                ReturningData = "drug",
                NotifyTime = DateTime.Now.AddSeconds(10)
            };
            NotificationCenter.Current.Show(notification);
        }

        void CheckPushNotificationsForInvites() {
        }

        /// <summary>
        /// Schedules one local notification at timeToTake under the given ID, greeting the current
        /// user by title-cased first name; the returning data drug routes a tap through
        /// HandleNotificationData to the home page.
        /// </summary>
        void CreateNotificationForDrug(int idNotific, DateTime timeToTake, string drugName) {
            User user = AppDataUtils.GetCurrentUser();
            string message = "Ciao " + ToTitleCase(user.Firstname) + ", è il momento di prendere: \"" + drugName + "\"";
            var notification = new NotificationRequest {
                NotificationId = idNotific,
                Title = "Galtadex",
                Description = message,
                ReturningData = "drug",
                NotifyTime = timeToTake
            };
            NotificationCenter.Current.Show(notification);
        }

        /// <summary>
        /// Lowercasing first matters because TextInfo.ToTitleCase leaves words that are entirely
        /// uppercase unchanged; for example hELLO wORLD becomes Hello World. A null string throws.
        /// </summary>
        String ToTitleCase(String str) { // converts first letter of each word into a capital letter
            TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;
            return textInfo.ToTitleCase(str.ToLower());
        }

        /// <summary>
        /// Rebuilds the drug reminders for the coming week. It loads the stored ID list, cancels
        /// each ID and clears the list, so switching therapy notifications off still removes
        /// earlier reminders. It then walks today and the next six days, picks each due drug's dose
        /// slots, computes a date-time and an ID for each slot, schedules a notification when the
        /// ID is new and stores the ID list back in Properties as JSON. It reads profileResponse,
        /// so it relies on a successful GetUserProfileInfo.
        /// </summary>
        async void CheckPharmaNotifications() {
            
            if (Application.Current.Properties.ContainsKey("DrugsNotificationList")) {
                App.DrugsNotificationList = JsonConvert.DeserializeObject<List<int>>(Application.Current.Properties["DrugsNotificationList"].ToString());
            }

            for (int i = 0; i < App.DrugsNotificationList.Count; i++) {
                int idNotific = App.DrugsNotificationList[i];
                NotificationCenter.Current.Cancel(idNotific);
            }
            App.DrugsNotificationList.Clear();

            if (Application.Current.Properties.ContainsKey("NotificationsTherapyAreOn") && Application.Current.Properties["NotificationsTherapyAreOn"].ToString() == "false") {
                return;
            }

            DateTime dateNow = DateTime.Now;
            DateTime today = DateTime.Now;
            DateTime end = today.AddDays(7);

            drugsList = profileResponse.Data.User.PatientDrugs;

            // day starts at the current time, but the loop compares dates only, so with end seven
            // days ahead it visits seven days: today and the next six.
            for(DateTime day = dateNow; day.Date < end.Date; day = day.AddDays(1)) {
                foreach (PatientDrug drug in drugsList) {
                    if (ThereAreDrugsToTakeInDay(drug, day) == false) continue;

                    // The weekday of the day being scheduled selects the slot list; the Monday
                    // value is only the starting assignment.
                    var dayObjs = drug.Days.Monday;

                    if (day.DayOfWeek == DayOfWeek.Monday) dayObjs = drug.Days.Monday;
                    if (day.DayOfWeek == DayOfWeek.Tuesday) dayObjs = drug.Days.Tuesday;
                    if (day.DayOfWeek == DayOfWeek.Wednesday) dayObjs = drug.Days.Wednesday;
                    if (day.DayOfWeek == DayOfWeek.Thursday) dayObjs = drug.Days.Thursday;
                    if (day.DayOfWeek == DayOfWeek.Friday) dayObjs = drug.Days.Friday;
                    if (day.DayOfWeek == DayOfWeek.Saturday) dayObjs = drug.Days.Saturday;
                    if (day.DayOfWeek == DayOfWeek.Sunday) dayObjs = drug.Days.Sunday;

                    bool with_interval = IsDrugWithInterval(drug);
                    // Interval drugs keep their slots in the Monday list, so that list replaces
                    // the weekday choice.
                    if (with_interval) dayObjs = drug.Days.Monday;

                    foreach (DayDrugObject obj in dayObjs) {
                        bool show = true;

                        DateTime now = DateTime.Now;
                        // The window holds each weekday once, so only its first day matches
                        // today's weekday; slots of today whose time has already passed are
                        // skipped, except for interval drugs.
                        if (now.DayOfWeek == day.DayOfWeek && !with_interval && TimeIsPassed(obj.Time)) show = false;
                        if (show) {
                            DateTime timeToTake = day.Date;

                            if (obj.Time != null) {
                                string[] timeSplit = obj.Time.Split(':');
                                // The slot time is split into hours and minutes on the colon; for
                                // example 08:30 adds 8 hours and 30 minutes to midnight of the
                                // day.
                                timeToTake = timeToTake.AddHours(Convert.ToDouble(timeSplit[0]));
                                timeToTake = timeToTake.AddMinutes(Convert.ToDouble(timeSplit[1]));

                                // The ID is the drug's catalogue ID plus the whole minutes from a
                                // fixed UTC reference instant to the dose time, so the same drug
                                // at the same minute gives the same ID in every pass; for example
                                // drug ID 12 and a dose 1000000 minutes after the reference gives
                                // 1000012. Subtract ignores DateTimeKind, so the local dose time
                                // is measured as if it were UTC.
                                TimeSpan timespan = timeToTake.Subtract(new DateTime(2019, 1, 1, 0, 0, 0, DateTimeKind.Utc));
                                int idNotific = drug.Drug.Id + (int)timespan.TotalMinutes;

                                // The ID list also acts as a duplicate guard within one pass, so
                                // two slots resolving to the same ID schedule a single
                                // notification.
                                if (App.DrugsNotificationList.IndexOf(idNotific) == -1) {
                                    //check interval in drug!


                                    if (drug.IntervalInDays != null && int.Parse(drug.IntervalInDays ) > 0) {
                                        // Interval drugs are scheduled only on days at or after
                                        // StartDate whose whole-day distance from StartDate
                                        // divides evenly by the interval; for example with
                                        // interval 3, a day 6 days after the start gives 6 % 3 ==
                                        // 0 and gets a reminder, while 7 days after gives 1 and
                                        // gets none.
                                        if (day.Date >= drug.StartDate) {
                                            var interval = int.Parse(drug.IntervalInDays);

                                            var diff = day.Date - drug.StartDate;
                                            var days = (int)diff.Value.TotalDays; // Difference in days.

                                            if (days % interval == 0) {
                                                App.DrugsNotificationList.Add(idNotific);
                                                CreateNotificationForDrug(idNotific, timeToTake, drug.Drug.Name);
                                            }
                                        }
                                        
                                    }
                                    else if (!(day.Date < drug.StartDate) && !(day.Date > drug.EndDate) && !drug.Suspended) {
                                        // Drugs without an interval need the day within StartDate
                                        // to EndDate inclusive and the drug not suspended; each
                                        // negated comparison is also true when that nullable date
                                        // is null.
                                        App.DrugsNotificationList.Add(idNotific);
                                        CreateNotificationForDrug(idNotific, timeToTake, drug.Drug.Name);
                                    }

                                }
                            }
                        }
                    }
                }
            }


            // Persisting the list lets the next pass, even after a restart, cancel exactly these
            // reminders.
            string jsonDrugsNotificationList = JsonConvert.SerializeObject(App.DrugsNotificationList);
            Application.Current.Properties["DrugsNotificationList"] = jsonDrugsNotificationList;
            await Application.Current.SavePropertiesAsync();
        }

        /// <summary>
        /// Loads the profile behind a loading popup, records the last access and, on success,
        /// refreshes every part of the page that depends on the drug list. selectCurrentDay decides
        /// whether today's medicines are shown and the today box selected; the app-level drug
        /// message passes false to refresh without that. On failure only an error dialog is shown
        /// and the earlier page state stays.
        /// </summary>
        public async void GetUserProfileInfo (bool selectCurrentDay) {

            await App.ShowLoadingPopup();
            GetProfileResponse res = await ApiManager.GetProfile();
            // The response is also published on App.ProfileResponse for other pages.
            App.ProfileResponse = profileResponse = res;

            // The loading popup stays up until the last-access call has returned as well.
            await ApiManager.UpdateLastAccess();

            await App.HideLoadingPopup();

            // Order matters below: notifications and labels read profileResponse directly, while
            // the strip, today's list and the alerts need drugsList, which is assigned before
            // them.
            if (profileResponse.IsSuccessful()) {
                //check x notifications
                CheckPharmaNotifications();

                // Only when the key already exists: the invite check runs when the stored date is
                // not today and then stores today, so it runs at most once per calendar day.
                if (Application.Current.Properties.ContainsKey("LastDayInviteSent")) {
                    App.LastDayInviteSent = Application.Current.Properties["LastDayInviteSent"].ToString();
                    if (DateTime.Now.ToString("yyyy-MM-dd") != App.LastDayInviteSent) {
                        CheckPushNotificationsForInvites();
                        Application.Current.Properties["LastDayInviteSent"] = DateTime.Now.ToString("yyyy-MM-dd");
                        await Application.Current.SavePropertiesAsync();
                    }
                }

                //Personalize user info after signup:
                bool firstTime = true;
                // The isFirstTime key is written on the first successful load, so the welcome
                // greeting appears once and later loads show the welcome-back text; the greeting
                // word depends on the gender code f.
                if (Application.Current.Properties.ContainsKey("isFirstTime")) {
                    firstTime = false;
                }
                if (firstTime) {
                    if (profileResponse.Data.User.Gender == "f") {
                        labelName.Text = "Benvenuta " + ToTitleCase(profileResponse.Data.User.Firstname) + "!";
                    }
                    else {
                        labelName.Text = "Benvenuto " + ToTitleCase(profileResponse.Data.User.Firstname) + "!";
                    }
                    Application.Current.Properties["isFirstTime"] = "true";
                    await Application.Current.SavePropertiesAsync();
                }
                else {
                    labelName.Text = "Felice di rivederti " + ToTitleCase(profileResponse.Data.User.Firstname) + "!";
                }

                //notifica compleanno
                if (profileResponse.Data.User.DateOfBirth != null) {
                    // Called only with a birth date, because the birthday method reads Value
                    // directly.
                    CheckNotificationsForBirthday(profileResponse.Data.User.DateOfBirth);
                }

                //Therapy days:
                drugsList = profileResponse.Data.User.PatientDrugs;

                //Display one single day having therapy to take:
                int k = 0;
                // Scans forward from six days ago, one day per step for at most 100 steps,
                // collecting days on which any drug is due, and stops once it holds one day per
                // strip box. The IndexOf check keeps a day from being added once per drug. With a
                // single weekly drug and, say, 20 boxes, 100 days yield only about 15 dates, so
                // the loop runs out and the therapy title and text are hidden.
                daysWithPharma = new List<DateTime>();
                DateTime day = DateTime.Now.AddDays(-6);
                for (k = 0; k < 100; k++) {
                    if (daysWithPharma.Count >= daysContainer.Children.Count) {
                        break;
                    }
                    foreach (PatientDrug drugObj in drugsList) {
                        if (ThereAreDrugsToTakeInDay(drugObj, day) == true && daysWithPharma.IndexOf(day) == -1) {
                            daysWithPharma.Add(day);
                        }
                    }
                    day = day.AddDays(1);
                }
                // k reaches 100 only when the loop ran through all steps without the break.
                if (k == 100) {
                    terapyTitle.IsVisible = false;
                    terapyText.IsVisible = false;
                }
                else {
                    terapyTitle.IsVisible = true;
                    terapyText.IsVisible = true;
                }
                //Calendar strip with days having pharma to take:
                InitializeBoxesDaysCalendar(true);

                // InitializeBoxesDaysCalendar has just replaced daysWithPharma with consecutive
                // dates, so the entry at index daysInPast is today's date.
                if (selectCurrentDay) {
                    //Show pharma for today:
                    ShowPharmaForDay(daysWithPharma[daysInPast]);
                    day7.SetSelected(true);
                }
                
                //Show alert eventuali farmaci di OGGI da prendere
                CheckAlertForToday();
                //Calendar Events:
                GetCalendarEvents();
            }
            else {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Any plus or minus tap enables the send button by raising its opacity to 1.0, which
        /// OnSendFeedClick treats as enabled. The step saturates at 5: at 5 another tap stays at 5
        /// and the bar is faded to 5 again.
        /// </summary>
        void OnPlusMoodBarBtnClick() {
            SendFeed.Opacity = 1.0;
            currentHumorStep++;
            if (currentHumorStep > 5) {
                currentHumorStep = 5;
            }
            moodBar1.FadeOnPlus(currentHumorStep);
            UpdateHumorString();
        }

        /// <summary>
        /// Mirror of the plus handler, saturating at 1.
        /// </summary>
        void OnMinusMoodBarBtnClick() {
            SendFeed.Opacity = 1.0;
            currentHumorStep--;
            if (currentHumorStep < 1) {
                currentHumorStep = 1;
            }
            moodBar1.FadeOnMinus(currentHumorStep);
            UpdateHumorString();
        }

        /// <summary>
        /// Step 1 maps to index 0 and step 5 to index 4; the chosen text is also what PopupAddMood
        /// receives.
        /// </summary>
        void UpdateHumorString() {
            string[] humorString = new string[] { "Male", "Discretamente", "Bene", "Molto bene", "Ottimamente" };
            humorLabel.Text = humorString[currentHumorStep - 1];
        }

        /// <summary>
        /// Opacity below 0.5 means no step has changed since the last reset, so the tap is ignored.
        /// After the popup is pushed, both mood panels are hidden, the form is reset and a badge
        /// check is requested.
        /// </summary>
        async void OnSendFeedClick(object sender, EventArgs e) {
            if (SendFeed.Opacity < 0.5) return;

            await PopupNavigation.PushAsync(new PopupAddMood(selectedDate, humorLabel.Text, currentHumorStep));

            moodMainContainer.IsVisible = false;
            givenMoodContainer.IsVisible = false;
            ResetMoodBox();
            MessagingCenter.Send<App>((App)Application.Current, "CheckBadgeMood");
        }

        /// <summary>
        /// Restores the disabled look, opacity 0.4 being under the 0.5 threshold, and the neutral
        /// step 3.
        /// </summary>
        void ResetMoodBox() {
            SendFeed.Opacity = 0.4;
            currentHumorStep = 3;
            moodBar1.ResetSteps();
            UpdateHumorString();
        }
        
        /// <summary>
        /// A drug is due on a day when that weekday's slot list is non-empty and every slot has
        /// both dose and time, or otherwise when it has a positive interval and the whole days from
        /// StartDate to the day divide evenly by it. Start date, end date and suspension are not
        /// checked here. A non-numeric IntervalInDays makes int.Parse throw.
        /// </summary>
        bool ThereAreDrugsToTakeInDay (PatientDrug drug, DateTime localDate) {
            var dayOfWeek = localDate.DayOfWeek;
            if (dayOfWeek == DayOfWeek.Monday && drug.Days.Monday.Count > 0 && isValidDay(drug.Days.Monday)) {
                return true;
            }
            if (dayOfWeek == DayOfWeek.Tuesday && drug.Days.Tuesday.Count > 0 && isValidDay(drug.Days.Tuesday)) {
                return true;
            }
            if (dayOfWeek == DayOfWeek.Wednesday && drug.Days.Wednesday.Count > 0 && isValidDay(drug.Days.Wednesday)) {
                return true;
            }
            if (dayOfWeek == DayOfWeek.Thursday && drug.Days.Thursday.Count > 0 && isValidDay(drug.Days.Thursday)) {
                return true;
            }
            if (dayOfWeek == DayOfWeek.Friday && drug.Days.Friday.Count > 0 && isValidDay(drug.Days.Friday)) {
                return true;
            }
            if (dayOfWeek == DayOfWeek.Saturday && drug.Days.Saturday.Count > 0 && isValidDay(drug.Days.Saturday)) {
                return true;
            }
            if (dayOfWeek == DayOfWeek.Sunday && drug.Days.Sunday.Count > 0 && isValidDay(drug.Days.Sunday)) {
                return true;
            }

            // For example interval 2 and a day 4 days after StartDate gives 4 % 2 == 0, so the
            // drug is due; 5 days after gives 1 and the method returns false.
            int interval = drug.IntervalInDays == null ? 0 : int.Parse(drug.IntervalInDays);
            if (interval > 0) {
                var diff = localDate.Date - drug.StartDate;
                var days = (int)diff.Value.TotalDays;

                if (days % interval == 0) {
                    return true;
                }
            }


            return false;
        }

        /// <summary>
        /// Rejects an empty list and any slot missing its dose or time, so one incomplete slot
        /// makes the whole weekday count as not scheduled.
        /// </summary>
        bool isValidDay (List<DayDrugObject> day) {
            if (day.Count == 0) {
                return false;
            }
            for (int i = 0; i < day.Count; i++) {
                DayDrugObject obj = day[i];
                if (obj.Dose == null) {
                    return false;
                }
                if (obj.Time == null) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Compares an hours:minutes string with the current local time, hour first and then
        /// minute; the same minute counts as not passed. For example 14:05 is not passed at 14:05
        /// but is at 14:06, and a null time is never passed.
        /// </summary>
        bool TimeIsPassed (string time) {
            if (time == null) {
                return false;
            }
            string[] t = time.Split(':');
            int hour = int.Parse(t[0]);
            int minute = int.Parse(t[1]);
            DateTime now = DateTime.Now.ToLocalTime();
            if (now.Hour > hour) {
                return true;
            }
            if (now.Hour < hour) {
                return false;
            }
            if (now.Minute > minute) {
                return true;
            }
            if (now.Minute < minute) {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Seconds since midnight for an hours:minutes string; for example 08:30 gives 8 * 3600 +
        /// 30 * 60 = 30600, and null gives 0.
        /// </summary>
        int GetTimeInSeconds(string time) {
            if (time == null) {
                return 0;
            }
            string[] t = time.Split(':');
            int hour = int.Parse(t[0]);
            int minute = int.Parse(t[1]);
            return (hour * 60 * 60) + (minute * 60);
        }

        //Managing calendar boxes days:
        void InitializeBoxesDaysCalendar (bool scrollToToday) {
            // Gives each strip box, left to right, a consecutive date starting daysInPast days
            // before now, and stores its position as refNum so a tap can look its date up in
            // daysWithPharma. It runs again after each box insertion on this page, which keeps
            // refNum equal to the box's position. The scroll offset day7.X minus half the page
            // width plus day7.Width brings day7 toward the middle of the visible strip.
            int i = 0;
            daysWithPharma = new List<DateTime>();
            DateTime date = DateTime.Now.AddDays(-daysInPast);
            for (i = 0; i < daysContainer.Children.Count; i++) {
                daysWithPharma.Add(date.AddDays(i));
                BoxDayCalendar boxDay = daysContainer.Children[i] as BoxDayCalendar;
                boxDay.refNum = i;
                boxDay.InitializeBoxDay(date.AddDays(i));
            }
            if (scrollToToday) {
                boxDayScroll.ScrollToAsync(day7.X - Application.Current.MainPage.Width / 2 + day7.Width, 0, false);
            }
        }
        BoxDayCalendar GetBoxDay(int idx) {
            for (int i = 0; i < daysContainer.Children.Count; i++) {
                BoxDayCalendar box = daysContainer.Children[i] as BoxDayCalendar;
                if (box.refNum == idx) {
                    return box;
                }
            }
            return null;
        }
        /// <summary>
        /// Selecting a box clears the others, moves selectedDate to its date, reloads the mood
        /// panels only for today or past days so that future days keep both hidden, lists that
        /// day's medicines through the box's refNum and points the activity grid at the day.
        /// </summary>
        void OnBoxDayCalendarClick(object sender, EventArgs e) {
            DeselectAllBoxDay();
            BoxDayCalendar box = (BoxDayCalendar)sender;
            int idx = box.refNum;
            selectedDate = box.day.Date;
            box.SetSelected(true);
            moodMainContainer.IsVisible = false;
            givenMoodContainer.IsVisible = false;
            //mostro lo stato d'animo solo se sono in date svolte
            if (box.day.Date <= DateTime.Now.Date) HandleMoodContainer(selectedDate);
            //mostro nel box i farmaci
            if (daysWithPharma != null) {
                ShowPharmaForDay(daysWithPharma[idx]);
            }
            //init grid activity:
            gridActivity.Init(box.day);
        }
        /// <summary>
        /// Queries moods in the one-day range from day to the next day. With no mood yet, the reset
        /// input form is shown; otherwise the first returned mood's rating is displayed. A failed
        /// call leaves both panels as the caller set them.
        /// </summary>
        async void HandleMoodContainer(DateTime day) {
            MoodListResponse res = await ApiManager.GetMoodsWithEndDate(App.CurrentUser.Id.ToString(), day.ToString("yyyy-MM-dd"), day.AddDays(1).ToString("yyyy-MM-dd"));
            if (res.IsSuccessful()) {
                //non ha ancora aggiunto stato d'animo, mostro il modulo:
                if (res.Data.Moods.Count == 0) {
                    ResetMoodBox();
                    givenMoodContainer.IsVisible = false;
                    moodMainContainer.IsVisible = true;
                }
                //ha già aggiunto il suo stato d'animo, lo mostro: 
                else {
                    ShowGivenMood(res.Data.Moods[0].Rating);
                }
            }
        }
        /// <summary>
        /// Ratings 1 to 5 pick the same five texts as UpdateHumorString; any other rating leaves
        /// the text empty while still setting the bar and showing the panel.
        /// </summary>
        void ShowGivenMood(int rating) {
            givenMoodTxt.Text = "";
            if (rating == 1) {
                givenMoodTxt.Text = "Male";
            }
            else if (rating == 2) {
                givenMoodTxt.Text = "Discretamente";
            }
            else if (rating == 3) {
                givenMoodTxt.Text = "Bene";
            }
            else if (rating == 4) {
                givenMoodTxt.Text = "Molto bene";
            }
            else if (rating == 5) {
                givenMoodTxt.Text = "Ottimamente";
            }
            moodBar2.SetMoodValue(rating);
            givenMoodContainer.IsVisible = true;
        }
        void DeselectAllBoxDay () {
            for (int i = 0; i < daysContainer.Children.Count; i++) {
                BoxDayCalendar box = daysContainer.Children[i] as BoxDayCalendar;
                box.SetSelected(false);
            }
        }

        //Handling drugs
        async void ShowPharmaForDay(DateTime day) {
            // Rebuilds the medicine list for one day. Each due drug gives one box per slot of that
            // weekday, or of the Monday list for interval drugs, after dropping days before
            // StartDate, days off the interval, days after EndDate and suspended drugs. Boxes are
            // shown sorted by time; for days up to today they are then matched with the server's
            // adherence records and marked taken or missed, and late untaken doses of today become
            // alerts. Finally day7's dot colour summarises the counts.
            selectedDay = day.Date.ToString("yyyy-MM-dd");

            // Removing children one at a time from the front empties the container before the new
            // boxes are added.
            while (dayPharmaContainer.Children.Count > 0) {
                dayPharmaContainer.Children.RemoveAt(0);
            }

            // count numbers the boxes as they are created and also tells whether the day has
            // anything to show; the two today counters, todayBoxMedicine and the drug ID list only
            // collect boxes and drugs for days up to today.
            int count = 0;
            List<BoxMedicine> todayBoxMedicine = new List<BoxMedicine>();
            List<int> drugsIdsAlreadyAdded = new List<int>();
            List<BoxMedicine> allBoxMedicine = new List<BoxMedicine>();

            int drugsToTakeToday = 0;
            int drugsTakenToday = 0;

            foreach (PatientDrug drug in drugsList) {
                if (ThereAreDrugsToTakeInDay(drug, day)) {
                    List<DayDrugObject> dayObjs = drug.Days.Monday;

                    if (day.DayOfWeek == DayOfWeek.Monday) dayObjs = drug.Days.Monday;
                    if (day.DayOfWeek == DayOfWeek.Tuesday) dayObjs = drug.Days.Tuesday;
                    if (day.DayOfWeek == DayOfWeek.Wednesday) dayObjs = drug.Days.Wednesday;
                    if (day.DayOfWeek == DayOfWeek.Thursday) dayObjs = drug.Days.Thursday;
                    if (day.DayOfWeek == DayOfWeek.Friday) dayObjs = drug.Days.Friday;
                    if (day.DayOfWeek == DayOfWeek.Saturday) dayObjs = drug.Days.Saturday;
                    if (day.DayOfWeek == DayOfWeek.Sunday) dayObjs = drug.Days.Sunday;

                    if (IsDrugWithInterval(drug)) dayObjs = drug.Days.Monday;

                    foreach (DayDrugObject dayObj in dayObjs) {

                        bool show = true;

                        if (day.Date < drug.StartDate) {
                            show = false;
                        }

                        if (show) {
                            // Same modulus rule as ThereAreDrugsToTakeInDay, applied again per
                            // slot; for example interval 3 and 4 days after StartDate gives 1, so
                            // the slot is hidden.
                            int interval = drug.IntervalInDays == null ? 0 : int.Parse(drug.IntervalInDays);
                            if (interval > 0) {
                                var diff = day.Date - drug.StartDate;
                                var days = (int)diff.Value.TotalDays; // Difference in days.

                                if (days % interval != 0) {
                                    show = false;
                                }
                            }
                        }

                        // A null EndDate means the drug has no end.
                        if (drug.EndDate != null) {
                            if (day.Date > drug.EndDate) {
                                show = false;
                            }
                        }

                        if (drug.Suspended) {
                            show = false;
                        }


                        if (show) {
                            BoxMedicine bm = new BoxMedicine();
                            bm.callbackClickBoxMedicine = OnBoxMedicineClick;
                            bm.pDrug = drug;
                            bm.InitializeBox(drug.Id, count, drug.Drug.Name, dayObj.Dose, dayObj.Time, drug.Drug.PharmaCode);
                            bm.boxDate = day.Date;

                            count++;

                            // Only days up to today count as due; boxes of future days are listed
                            // without any adherence state.
                            if (day.Date <= DateTime.Today.Date) {
                                drugsToTakeToday++;
                                todayBoxMedicine.Add(bm);

                                if (drugsIdsAlreadyAdded.IndexOf(drug.Id) == -1) {
                                    drugsIdsAlreadyAdded.Add(drug.Id);
                                }
                            }
                            allBoxMedicine.Add(bm);
                        }
                    }
                }
            }
            // !order medicine by time!
            foreach (BoxMedicine bm in allBoxMedicine.OrderBy(o=>o.GetTime()).ToList()) {
                // Boxes were created in drug order; OrderBy on the box time puts the day's doses
                // in chronological order.
                dayPharmaContainer.Children.Add(bm);
            }

            if (count == 0) {
                noDayPharmaLabel.Text = "Oggi non hai farmaci da prendere";
                noDayPharmaLabel.IsVisible = true;
            }
            else {
                noDayPharmaLabel.IsVisible = false;
            }

            // One adherence request per distinct drug, each awaited before the next. A record for
            // the same date is matched to a box by patient drug ID and time text; a taken record
            // gives a green dot and counts toward drugsTakenToday, while a not-taken record marks
            // the box as known missed.
            foreach (int drugId in drugsIdsAlreadyAdded) {
                TherapeuticAdherenceResponse res = await ApiManager.GetDrugTherapeuticAdherence(drugId, day.ToString("yyyy-MM-dd"));
                if (res.IsSuccessful()) {
                    foreach (TherapeuticAdherences therapeuticAdherence in res.Data.TherapeuticAdherences) {
                        if (therapeuticAdherence.Date == day.Date) {
                            foreach (Time timeObj in therapeuticAdherence.Times) {
                                if (timeObj.Taken == true) {
                                    foreach (BoxMedicine box in todayBoxMedicine) {
                                        if (therapeuticAdherence.PatientDrug.Id == box.drugId && timeObj.TimeH == box.time) {
                                            drugsTakenToday++;
                                            box.SetGreenDot();
                                        }
                                    }
                                    
                                }
                                else if (timeObj.Taken == false) {
                                    foreach (BoxMedicine box in todayBoxMedicine) {
                                        if (therapeuticAdherence.PatientDrug.Id == box.drugId && timeObj.TimeH == box.time) {
                                            box.SetAsKnownMissed();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Boxes still undecided after the adherence pass: GetIsTaken 0 becomes known missed, 1
            // stays taken, and any other value is judged by the clock, so a dose time earlier than
            // now marks the box missed and, on today's date, also adds a reminder alert showing
            // the time as HH:mm.
            foreach (BoxMedicine box in todayBoxMedicine) {
                if (box.GetIsTaken() == 0) {
                    box.SetAsKnownMissed();
                }
                else if (box.GetIsTaken() == 1) {
                    //È preso
                }
                else {
                    DateTime now = DateTime.Now;
                    DateTime boxTime = box.GetTimeDatetimeForDay(day);

                    if (boxTime < now) {
                        box.SetAsMissed();
                        //se è oggi: lo metto tra gli alert
                        if (day.Date == now.Date) {
                            BoxNewsHomepage newAlert = new BoxNewsHomepage();
                            newAlert.SetText("Ricordati di prendere '" + box.nameT + "' previsto per ", "oggi alle " + boxTime.ToString("HH:mm"));
                            AddAlertToList(newAlert);
                        }
                    }
                }
            }

            // Runs even when no alert changed, so the container visibility follows alertsList.
            RefreshAlerts();

            // day7's dot reflects the counts of the listed day: equal counts, including 0 of 0 as
            // for a future day, give green; some due and none taken give violet; some but not all
            // taken give orange; anything else falls back to violet. For example 3 due and 2 taken
            // gives orange.
            if (drugsToTakeToday == drugsTakenToday) {
                day7.SetDotColor("green");
            }
            else if (drugsToTakeToday > 0 && drugsTakenToday == 0) {
                day7.SetDotColor("violet");
            }
            else if (drugsToTakeToday > drugsTakenToday) {
                day7.SetDotColor("orange");
            }
            else {
                day7.SetDotColor("violet");
            }
        }

        List<DayDrugObject> ReOrderDayDrugObjectList (List<DayDrugObject> list) {
            if (list.Capacity <= 200) return list;

            for (int i = 0; i <= list.Capacity - 2; i++) {
                for (int j = 0; j <= list.Capacity - 2; j++) {
                    DayDrugObject objCurr = list.ElementAt(j);
                    DayDrugObject objNext = list.ElementAt(j+1);

                    int ts1 = 0;
                    if (objCurr != null && objCurr.Time != null) {
                        ts1 = int.Parse(objCurr.Time.Split(':')[0] + objCurr.Time.Split(':')[1]);
                    }

                    int ts2 = 0;
                    if (objNext != null && objNext.Time != null) {
                        ts2 = int.Parse(objNext.Time.Split(':')[0] + objNext.Time.Split(':')[1]);
                    }

                    if (ts1 > ts2) {
                        DayDrugObject objNextTemp = objNext;
                        objNext = objCurr;
                        objCurr = objNextTemp;
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Records the dose as taken for selectedDay, then runs the alert cleanup for today's
        /// earliest pending dose, turns the box's dot green and, when the list shows today, removes
        /// the alert whose text is rebuilt from the box's drug name and time. The loop runs
        /// backwards so RemoveAt does not skip entries. A failed call shows an error dialog and
        /// changes nothing.
        /// </summary>
        async void OnTakenDrugYesPopupClick (int drugId, string hour, bool canBeClicked, BoxMedicine boxClicked) {
            Galtadex.Models.WS.EmptyResponse res = await ApiManager.UpdateTherapeuticAdherence(drugId, selectedDay, hour, "true");

            if (res.IsSuccessful()) {
                RemoveTakenDrugsFromTodayAlerts();

                boxClicked.SetGreenDot();

                DateTime now = DateTime.Now;
                now = now.Date;
                if (now.ToString("yyyy-MM-dd") == selectedDay) {
                    //Rimuovo eventualmente l'alert se è per oggi, perché è stato preso ora:
                    string checkText = "Ricordati di prendere '" + boxClicked.nameT + "' previsto per oggi alle " + boxClicked.time;
                    for (int i = alertsList.Count - 1; i >= 0; i--) {
                        if (alertsList[i].GetText() == checkText) {
                            alertsList.RemoveAt(i);
                        }
                    }
                }
                RefreshAlerts();
            }
            else {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Same flow as the taken case, but it records false, marks the box known missed and then
        /// pops two popups from the stack.
        /// </summary>
        async void OnTakenDrugNoPopupClick (int drugId, string hour, bool canBeClicked, BoxMedicine boxClicked) {
            Galtadex.Models.WS.EmptyResponse res = await ApiManager.UpdateTherapeuticAdherence(drugId, selectedDay, hour, "false");

            if (res.IsSuccessful()) {
                RemoveTakenDrugsFromTodayAlerts();

                boxClicked.SetAsKnownMissed();

                DateTime now = DateTime.Now;
                now = now.Date;
                if (now.ToString("yyyy-MM-dd") == selectedDay) {
                    //Rimuovo eventualmente l'alert se è per oggi:
                    string checkText = "Ricordati di prendere '" + boxClicked.nameT + "' previsto per oggi alle " + boxClicked.time;
                    for (int i = alertsList.Count - 1; i >= 0; i--) {
                        if (alertsList[i].GetText() == checkText) {
                            alertsList.RemoveAt(i);
                        }
                    }
                }
                RefreshAlerts();

                //Close the 2 popups:
                await PopupNavigation.PopAsync();
                await PopupNavigation.PopAsync();
            }
            else {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }

        }

        /// <summary>
        /// Only boxes flagged clickable open the confirmation popup, whose yes and no buttons call
        /// the two handlers above with the same box. The badge check is requested on every tap.
        /// </summary>
        async void OnBoxMedicineClick(int drugId, string hour, bool canBeClicked, BoxMedicine boxClicked) {
            if (canBeClicked) {
                //Apro il popup di verification se è l'assunzione di un farmaco per oggi
                await PopupNavigation.PushAsync(new Views.Patient.Popup.TakeMedicine(drugId, hour, canBeClicked, boxClicked) {
                    callbackClickYes = OnTakenDrugYesPopupClick,
                    callbackClickNo = OnTakenDrugNoPopupClick
                }, true);
            }

            MessagingCenter.Send<App>((App)Application.Current, "CheckBadgeAdherence");
        }

        //Alert:
        void RefreshAlerts () {
            // An empty list hides the container instead of binding it; otherwise the same
            // collection instance is bound each time.
            if (alertsList.Count == 0) {
                alertsContainer.IsVisible = false;
                return;
            }
            alertsContainer.ItemsSource = alertsList;
            alertsContainer.IsVisible = true;
        }

        /// <summary>
        /// Scans today's slots of every due drug for the earliest time not yet passed, starting
        /// from 23:59 so that any earlier time replaces it, then hands the alert cleanup to
        /// RemoveTakenDrugsFromTodayAlerts, which repeats that scan.
        /// </summary>
        async void CheckAlertForToday () {
            PatientDrug drugAlert = null;
            string drugAlertTime = "23:59";
            foreach (PatientDrug drug in drugsList) {
                DateTime localDate = DateTime.Now;
                if (ThereAreDrugsToTakeInDay(drug, localDate)) {
                    List<DayDrugObject> dayObjs = drug.Days.Monday;
                    var dayOfWeek = localDate.DayOfWeek;
                    if (dayOfWeek == DayOfWeek.Monday) {
                        dayObjs = drug.Days.Monday;
                    }
                    if (dayOfWeek == DayOfWeek.Tuesday) {
                        dayObjs = drug.Days.Tuesday;
                    }
                    if (dayOfWeek == DayOfWeek.Wednesday) {
                        dayObjs = drug.Days.Wednesday;
                    }
                    if (dayOfWeek == DayOfWeek.Thursday) {
                        dayObjs = drug.Days.Thursday;
                    }
                    if (dayOfWeek == DayOfWeek.Friday) {
                        dayObjs = drug.Days.Friday;
                    }
                    if (dayOfWeek == DayOfWeek.Saturday) {
                        dayObjs = drug.Days.Saturday;
                    }
                    if (dayOfWeek == DayOfWeek.Sunday) {
                        dayObjs = drug.Days.Sunday;
                    }
                    foreach (DayDrugObject dayObj in dayObjs) {
                        if (TimeIsPassed(dayObj.Time) == false && GetTimeInSeconds(dayObj.Time) < GetTimeInSeconds(drugAlertTime)) {
                            drugAlert = drug;
                            drugAlertTime = dayObj.Time;
                        }
                    }
                }
            }

            RemoveTakenDrugsFromTodayAlerts();

        }

        /// <summary>
        /// Finds today's earliest not-yet-passed slot across all due drugs, using the Monday list
        /// for interval drugs; for example slots 09:00 and 13:00 at 10:30 leave 13:00, since 09:00
        /// has passed. For that drug it fetches today's adherence and, when the record at that time
        /// is marked taken, removes the alert with the matching text; it always ends by refreshing
        /// the alert container.
        /// </summary>
        async void RemoveTakenDrugsFromTodayAlerts() {
            PatientDrug drugAlert = null;
            string drugAlertTime = "23:59";
            foreach (PatientDrug drug in drugsList) {
                DateTime localDate = DateTime.Now;
                if (ThereAreDrugsToTakeInDay(drug, localDate)) {
                    List<DayDrugObject> dayObjs = drug.Days.Monday;
                    var dayOfWeek = localDate.DayOfWeek;
                    if (dayOfWeek == DayOfWeek.Monday) {
                        dayObjs = drug.Days.Monday;
                    }
                    if (dayOfWeek == DayOfWeek.Tuesday) {
                        dayObjs = drug.Days.Tuesday;
                    }
                    if (dayOfWeek == DayOfWeek.Wednesday) {
                        dayObjs = drug.Days.Wednesday;
                    }
                    if (dayOfWeek == DayOfWeek.Thursday) {
                        dayObjs = drug.Days.Thursday;
                    }
                    if (dayOfWeek == DayOfWeek.Friday) {
                        dayObjs = drug.Days.Friday;
                    }
                    if (dayOfWeek == DayOfWeek.Saturday) {
                        dayObjs = drug.Days.Saturday;
                    }
                    if (dayOfWeek == DayOfWeek.Sunday) {
                        dayObjs = drug.Days.Sunday;
                    }

                    if (IsDrugWithInterval(drug)) dayObjs = drug.Days.Monday;

                    foreach (DayDrugObject dayObj in dayObjs) {
                        if (TimeIsPassed(dayObj.Time) == false && GetTimeInSeconds(dayObj.Time) < GetTimeInSeconds(drugAlertTime)) {
                            drugAlert = drug;
                            drugAlertTime = dayObj.Time;
                        }
                    }
                }
            }

            // DRUG
            if (drugAlert != null) {
                int drugId = drugAlert.Id;
                TherapeuticAdherenceResponse res = await ApiManager.GetDrugTherapeuticAdherence(drugId, DateTime.Now.Date.ToString("yyyy-MM-dd"));
                if (res.IsSuccessful()) {
                    foreach (TherapeuticAdherences therapeuticAdherence in res.Data.TherapeuticAdherences) {
                        List<string> timeUnique = new List<string>();
                        // Walking the times backwards and recording the time in timeUnique means
                        // only the last record for the candidate time is examined in each
                        // adherence entry.
                        for (int j = therapeuticAdherence.Times.Count - 1; j >= 0; j--) {
                            Models.WS.Time timeObj = therapeuticAdherence.Times[j];

                            if (timeObj.TimeH != drugAlertTime || timeUnique.Contains(drugAlertTime)) continue;

                            timeUnique.Add(drugAlertTime);

                            if (timeObj.Taken == true) {
                                //Rimuovo eventualmente l'alert se è già preso:
                                string checkText = "Non hai ancora assunto '" + drugAlert.Drug.Name + "' previsto per oggi alle " + drugAlertTime;
                                for (int z = alertsList.Count - 1; z >= 0; z--) {
                                    if (alertsList[z].GetText() == checkText) {
                                        alertsList.RemoveAt(z);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            RefreshAlerts();
        }

        //Calendar Events:
        async void GetCalendarEvents (bool callRefresh = false) {
            // Turns today's calendar events that are still ahead of now into alerts. The text is
            // the event date, with an extra prefix for the appointment_OLD type, followed by the
            // title and any tagged users, so a title with two tagged users reads title con first
            // last, first last. Each alert opens the calendar page when tapped and is skipped if
            // its text is already listed. After a successful fetch the calendar notifications are
            // rescheduled; on failure an error dialog is shown, and the alerts are refreshed in
            // both cases.
            CalendarEventResponse res = await ApiManager.GetCalendarEvents("all");
            if (res.IsSuccessful()) {
                for (int i = 0; i < res.Data.CalendarEvents.Count; i++) {
                    CalendarEvent inEvent = res.Data.CalendarEvents[i];
                    // Comparing the yyyy-MM-dd strings keeps only today's events, and the second
                    // test drops those whose time has passed.
                    if (inEvent.Date.ToString("yyyy-MM-dd") == DateTime.Now.ToString("yyyy-MM-dd") && inEvent.Date > DateTime.Now) {
                        string dateStr;
                        if (inEvent.Type == "appointment_OLD") {
                            dateStr = "Appuntamento del " + inEvent.Date.ToString("dd-MM-yyyy") + ":\n";
                        }
                        else {
                            dateStr = inEvent.Date.ToString("dd-MM-yyyy") + "\n";
                        }
                        string inEventDesc = inEvent.Title;
                        //put together tagged users and event content:
                        if (inEvent.TaggedUsers.Count > 0) {
                            inEventDesc += " con " + inEvent.TaggedUsers[0].Firstname + " " + inEvent.TaggedUsers[0].Lastname;
                            if (inEvent.TaggedUsers.Count > 1) {
                                for (int z = 1; z < inEvent.TaggedUsers.Count; z++) {
                                    inEventDesc += ", " + inEvent.TaggedUsers[z].Firstname + " " + inEvent.TaggedUsers[z].Lastname;
                                }
                            }
                        }
                        dateStr += inEventDesc;
                        BoxNewsHomepage newAlert = new BoxNewsHomepage();
                        newAlert.SetText(dateStr, "");
                        newAlert.onClickAction = OpenCalendar;
                        AddAlertToList(newAlert);
                    }
                }
                CheckNotificationsForCalendarEvents();
            }
            else {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
            RefreshAlerts();
        }

        //Navigation:
        async void OnProfileClick(object sender, EventArgs e) {
            await Navigation.PushAsync(new Profile.Settings());
        }
        async void OpenQuiz(object sender, EventArgs e) {
            await Navigation.PushAsync(new MainQuiz(false));
        }
        string GetDateDayAgo(int days) {
            DateTime yesterday = DateTime.Today.AddDays(-days);
            return yesterday.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Rebuilds calendar reminders: it cancels and clears the stored IDs, returns early if
        /// calendar notifications are switched off, then fetches all events and schedules a
        /// reminder at the time of each future event. For appointment events, while quizDone is
        /// false, a second notification four days earlier reminds about the questionnaire. The ID
        /// list is then saved to Properties and a badge check is sent; the early return skips the
        /// save, so Properties keep the earlier IDs until a pass with notifications on overwrites
        /// them.
        /// </summary>
        async void CheckNotificationsForCalendarEvents () {
            if (Application.Current.Properties.ContainsKey("CalendarNotificationList")) {
                App.CalendarNotificationList = JsonConvert.DeserializeObject<List<int>>(Application.Current.Properties["CalendarNotificationList"].ToString());
            }

            for (int i = 0; i < App.CalendarNotificationList.Count; i++) {
                int idNotific = App.CalendarNotificationList[i];
                NotificationCenter.Current.Cancel(idNotific);
            }
            
            App.CalendarNotificationList.Clear();

            if (Application.Current.Properties.ContainsKey("NotificationsCalendarAreOn") && Application.Current.Properties["NotificationsCalendarAreOn"].ToString() == "false") {
                return;
            }

            CalendarEventResponse res = await ApiManager.GetCalendarEvents("all");
            if (res.IsSuccessful()) {
                for (int i = 0; i < res.Data.CalendarEvents.Count; i++) {
                    CalendarEvent inEvent = res.Data.CalendarEvents[i];
                    if (inEvent.Date > DateTime.Now) {
                        DateTime dinEvent = inEvent.Date;

                        // The ID is the whole minutes from a fixed UTC reference instant to the
                        // event time, so two events in the same minute share an ID and only the
                        // first is scheduled in this pass.
                        TimeSpan timespan = dinEvent.Subtract(new DateTime(2019, 1, 1, 0, 0, 0, DateTimeKind.Utc));
                        int idNotific = (int) timespan.TotalMinutes;
                        
                        if (App.CalendarNotificationList.IndexOf(idNotific) == -1) {
                            App.CalendarNotificationList.Add(idNotific);
                            CreatePushNotificationForEvent(idNotific, inEvent.Title, inEvent.Content, inEvent.Date);
                        }

                        //e se appointment, notifico anche 4 giorni prima con il promemoria di compilare il questionario
                        if (inEvent.Type == "appointment" && !quizDone) {
                            // One extra minute gives the questionnaire reminder an ID distinct
                            // from the event reminder's; its fire time is set four days before the
                            // event inside CreatePushNotificationForMedicAppointment.
                            dinEvent = inEvent.Date.AddMinutes(1); //spaziatura tra notifiche obbligatoria
                            timespan = dinEvent.Subtract(new DateTime(2019, 1, 1, 0, 0, 0, DateTimeKind.Utc));
                            idNotific = (int)timespan.TotalMinutes;

                            if (App.CalendarNotificationList.IndexOf(idNotific) == -1) {
                                App.CalendarNotificationList.Add(idNotific);
                                CreatePushNotificationForMedicAppointment(idNotific, inEvent.Title, inEvent.Content, inEvent.Date);
                            }
                        }
                        


                        
                    }
                }
            }

            
            // Saved so the next pass can cancel exactly these reminders; CheckBadgeApp is sent
            // afterwards.
            string jsonCalendarNotificationList = JsonConvert.SerializeObject(App.CalendarNotificationList);
            Application.Current.Properties["CalendarNotificationList"] = jsonCalendarNotificationList;
            await Application.Current.SavePropertiesAsync();
            MessagingCenter.Send<App>((App)Application.Current, "CheckBadgeApp");
        }

        /// <summary>
        /// Fires at the event time itself; the text shows that time as HH:mm with the event
        /// content, and the returning data calendar makes a tap open the calendar.
        /// </summary>
        void CreatePushNotificationForEvent(int idNotific, string title, string descr, DateTime dayTime) {
            AppDataUtils.GetCurrentUser();
            string message = "Oggi alle " + dayTime.ToString("HH:mm") + " hai \"" + descr + "\" ";
            var notification = new NotificationRequest {
                NotificationId = idNotific,
                Title = title,
                Description = message,
                ReturningData = "calendar",
                NotifyTime = dayTime
            };
            NotificationCenter.Current.Show(notification);
        }

        /// <summary>
        /// Fires four days before the event, so for an appointment less than four days away the
        /// fire time is already in the past.
        /// </summary>
        void CreatePushNotificationForMedicAppointment (int idNotific, string title, string descr, DateTime dayTime) {
            dayTime = dayTime.AddDays(-4); // el giorno della notifica: 4 giorni prima del medic appoint

            AppDataUtils.GetCurrentUser();
            string message = "Ti ricordiamo di compilare il questionario sul tuo stato di salute prima della visita con il tuo Medico";
            var notification = new NotificationRequest {
                NotificationId = idNotific,
                Title = title,
                Description = message,
                ReturningData = "calendar",
                NotifyTime = dayTime
            };
            NotificationCenter.Current.Show(notification);
        }

        //Notifications / others:
        async void CheckNotificationsForBirthday(DateTime? birthdayTime) {
            // Schedules a birthday greeting on the next occurrence of the birth date. The ID is
            // the whole minutes from a fixed UTC reference instant to the birth date; it is
            // removed from and added back to the stored list so it appears once, unless birthday
            // notifications are switched off, in which case the method returns before saving. The
            // notification is shown only while the notificationBirthdaySent flag is not true, and
            // nothing on this page clears that flag.
            if (Application.Current.Properties.ContainsKey("OthersNotificationList")) {
                App.OthersNotificationList = JsonConvert.DeserializeObject<List<int>>(Application.Current.Properties["OthersNotificationList"].ToString());
            }

            DateTime dt = birthdayTime.Value;

            TimeSpan timespan = dt.Subtract(new DateTime(1919, 1, 1, 0, 0, 0, DateTimeKind.Utc));
            int idNotific = (int)timespan.TotalMinutes;

            DateTime now = DateTime.Today;
            // The day is clamped to the month length in the current year, so a 29 February
            // birthday falls on 28 February in non-leap years; a date earlier than today moves to
            // next year, while a birthday today stays at today's midnight.
            DateTime next = new DateTime(now.Year, dt.Month, Math.Min(dt.Day, DateTime.DaysInMonth(now.Year, dt.Month)));

            if (next < now) {
                next = next.AddYears(1);
            }

            if (App.OthersNotificationList.IndexOf(idNotific) != -1) {
                App.OthersNotificationList.Remove(idNotific);
            }

            if (Application.Current.Properties.ContainsKey("NotificationsOthersAreOn") && Application.Current.Properties["NotificationsOthersAreOn"].ToString() == "false") {
                return;
            }

            App.OthersNotificationList.Add(idNotific);

            User user = AppDataUtils.GetCurrentUser();
            
            bool sent = false;
            if (Application.Current.Properties.ContainsKey("notificationBirthdaySent") && Application.Current.Properties["notificationBirthdaySent"].ToString() == "true") {
                sent = true;
            }

            if (!sent) {
                var notification = new NotificationRequest {
                    NotificationId = idNotific,
                    Title = "Galtadex",
                    Description = "Buon compleanno " + ToTitleCase(user.Firstname),
                    ReturningData = "",
                    NotifyTime = next
                };
                NotificationCenter.Current.Show(notification);
                // The flag is persisted by the SavePropertiesAsync call at the end of the method.
                Application.Current.Properties["notificationBirthdaySent"] = "true";
            }

            

            string jsonOthersNotificationList = JsonConvert.SerializeObject(App.OthersNotificationList);
            Application.Current.Properties["OthersNotificationList"] = jsonOthersNotificationList;
            await Application.Current.SavePropertiesAsync();
        }

        async void OpenCalendar () {
            await Application.Current.MainPage.Navigation.PushAsync(new Calendar());
        }

        async void OpenGoalsFinish () {
            MessagingCenter.Send<App>((App)Application.Current, "OpenGoalsFinishEvent");
        }

        //AlertsList:
        void RemoveBoxNewsHomepage (BoxNewsHomepage notif) {
            // Default click action of preset alert boxes: removes the tapped box and hides the
            // container if it was the last one.
            alertsList.Remove(notif);
            RefreshAlerts();
        }

        /// <summary>
        /// Duplicates are detected by displayed text, so an alert rebuilt on every refresh, such as
        /// a calendar event or a missed-dose reminder, is listed once.
        /// </summary>
        void AddAlertToList (BoxNewsHomepage alert) {
            for (int i = alertsList.Count-1; i >= 0; i--) {
                if (alertsList[i].GetText() == alert.GetText()) {
                    return;
                }
            }
            alertsList.Add(alert);
        }

        void OpenBadge (object sender, EventArgs e) {
        }

        /// <summary>
        /// Reads the patient's surveys and takes the last entry of the returned list as the
        /// reference date; if it lies within the last 28 days, quizDone is set and the
        /// questionnaire button hidden. An empty list or a failed call leaves both unchanged.
        /// </summary>
        async void GetQuizDone () {
            SurveysListResponse res = await ApiManager.GetSurveysList(Galtadex.App.CurrentUser.Id);
            if (res.IsSuccessful()) {
                if (res.Data.Surveys.Count > 0) {
                    DateTime minDate = res.Data.Surveys[res.Data.Surveys.Count-1].Date;

                    DateTime now = DateTime.Now.Date;

                    if (minDate >= now.AddDays(-28)) {
                        quizDone = true;
                        questionnarieButton.IsVisible = false;
                    }
                }
            }
        }

        // *** CALENDAR STRIP ***
        // *** CALENDAR STRIP ***
        // *** CALENDAR STRIP ***

        void OnPrevDaysClick (object sender, EventArgs e) {
            // Prepending a box and incrementing daysInPast keeps today's index correct while the
            // strip starts one day earlier; for example going from 6 to 7, box 0 becomes seven
            // days ago and today's box moves to index 7. The re-initialisation renumbers refNum
            // and refills daysWithPharma.
            BoxDayCalendar box = CreateBoxDayCalendar();
            daysContainer.Children.Insert(0, box);
            daysInPast++;
            InitializeBoxesDaysCalendar(false);
        }

        /// <summary>
        /// Appending needs no change to daysInPast; after re-initialisation the new last box gets
        /// the day after the previous last one.
        /// </summary>
        void OnNextDaysClick(object sender, EventArgs e) {
            BoxDayCalendar box = CreateBoxDayCalendar();
            daysContainer.Children.Insert(daysContainer.Children.Count, box);
            InitializeBoxesDaysCalendar(false);
        }

        /// <summary>
        /// Attaches a tap recognizer wired to OnBoxDayCalendarClick, which receives the box as
        /// sender and reads its refNum.
        /// </summary>
        BoxDayCalendar CreateBoxDayCalendar () {
            BoxDayCalendar box = new BoxDayCalendar();

            var tapGestureRecognizer1 = new TapGestureRecognizer();
            tapGestureRecognizer1.Tapped += this.OnBoxDayCalendarClick;
            box.GestureRecognizers.Add(tapGestureRecognizer1);

            return box;
        }

        /// <summary>
        /// A positive IntervalInDays marks an interval drug, whose slots are read from the Monday
        /// list; null or zero means weekday scheduling, and a non-numeric value makes int.Parse
        /// throw.
        /// </summary>
        bool IsDrugWithInterval (PatientDrug drug) {
            if (drug.IntervalInDays == null) return false;
            if(int.Parse(drug.IntervalInDays) > 0) return true;
            return false;
        }
    }
}
