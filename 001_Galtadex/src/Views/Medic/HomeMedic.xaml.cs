/*
 * Runs the home screen for medic and caregiver users: it loads the signed-in user's profile,
 * greets them, builds a box for each accepted patient, and counts patients whose average adherence
 * or mood in the selected period is low. It also shows today's upcoming calendar events as alert
 * boxes and reschedules local notifications for future events. The constructor wires the period
 * selector, a messaging subscription and notification taps. Each time the page appears, the
 * profile and calendar loads run again. Patient boxes, low-stat patient lists and alerts are kept
 * in fields and reused by the sort, filter and navigation handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Galtadex.Controls;
using Galtadex.Extensions;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient;
using Galtadex.Views.Patient.Profile;
using Newtonsoft.Json;
using Plugin.LocalNotification;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeMedic : ContentPage
    {
        /// <summary>
        /// Runs on every appearance, not only the first, so returning from a pushed page reloads
        /// the profile, patient boxes and calendar alerts.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Both loads are async void and start without waiting for each other, so their results
            // can arrive in either order.
            GetUserProfileInfo();
            GetCalendarEvents();
        }

        /// <summary>
        /// Holds an initial value of 3 for this page instance.
        /// </summary>
        int currentHumorStep = 3;
        List<DateTime> daysWithPharma;
        IList<PatientDrug> drugsList;
        string selectedDay; 
        Models.Medic medicProfile;
        /// <summary>
        /// Filled asynchronously by the adherence callbacks in GetUserProfileInfo and handed to the
        /// result page by OpenFilterByAdherence; it is replaced with a new list on every medic
        /// reload.
        /// </summary>
        List<User> cachedLowAdherencePatients;
        /// <summary>
        /// Same lifecycle as the low adherence list, but filled by the mood callbacks and read by
        /// OpenFilterByMood.
        /// </summary>
        List<User> cachedLowMoodPatients;


        /// <summary>
        /// Alerts collected for the whole page lifetime; AddAlertToList rejects duplicates by text,
        /// so repeated calendar loads do not show the same event twice.
        /// </summary>
        List<BoxNewsHomepage> alertsList = new List<BoxNewsHomepage>();

        /// <summary>
        /// Source list for OrderAZ and OrderZA, which rebuild patientsContainer from it; it must
        /// hold the same boxes that are shown.
        /// </summary>
        List<Galtadex.Views.Medic.Controls.BoxPatient> patientsBoxList = new List<Views.Medic.Controls.BoxPatient>();
        /// <summary>
        /// Boxes keyed by an int id; the caregiver branch of OnPeriodSelectedChanged pushes the new
        /// period into every entry.
        /// </summary>
        Dictionary<int, Galtadex.Views.Medic.Controls.BoxResultPatient> cachedBoxes = new Dictionary<int, Galtadex.Views.Medic.Controls.BoxResultPatient>();






        /// <summary>
        /// Constructor
        /// </summary>
        public HomeMedic()
        {
            // Must run before any named control such as topSelector or header is touched below,
            // because they are created here.
            InitializeComponent();

            Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");

            // The "isFirstTime" key is written only by GetUserProfileInfo after the first
            // successful profile load, so the welcome page opens until then.
            if(!Application.Current.Properties.ContainsKey("isFirstTime"))
            {
                //It means that is the first time that the logged user open the app
                //Open Welcome
              OpenWelcomePage();

            }


            // When another part of the app reports a new calendar event, the alerts and scheduled
            // notifications are rebuilt.
            MessagingCenter.Subscribe<App>((App)Application.Current, "NewCalendarEventAddedEvent", (sender) =>
            {
                GetCalendarEvents(true);
            });


            // Subscribes to notification taps and handles any notification that launched the app.
            HandleNotificationTapped();


            // Changing the period re-runs the profile load for medics or updates the period of the
            // result boxes for caregivers.
            topSelector.callbackUpdateUpdateData += OnPeriodSelectedChanged;

            #region caregiver

            // Caregivers get no search, show-all or diagnosis links, and see the caregiver summary
            // instead of the medic one.
            if (App.CurrentUser.Discr == "caregiver")
            {
                searchPatientFrame.IsVisible = false; //search bar 
                showAllPatientsButton.IsVisible = false; //link visualizza tutti  
                searchForDiagnosisButton.IsVisible = false; //link ricerca per diagnosi
                SummaryMedic.IsVisible = false;
                SummaryCaregiver.IsVisible = true;

            }

            #endregion
        }



        /// <summary>
        /// Reacts to the period selector; the other statistics depend on topSelector.startDate and
        /// endDate, so they are recomputed here.
        /// </summary>
        private async void OnPeriodSelectedChanged(string obj)
        {
            if (App.CurrentUser.Discr == "medic")
            {
                GetUserProfileInfo();

            }

            else if (App.CurrentUser.Discr == "caregiver")
            {
                await App.ShowLoadingPopup();
                // Updates every cached box for the new dates at once and waits for all of them
                // before the list is refilled, so the loading popup stays up until every box has
                // its data.
                await Task.WhenAll(cachedBoxes.Select(entry => entry.Value.UpdatePeriod(topSelector.startDate, topSelector.endDate)));
                FillPatientsFilteredCaregiver();


                await App.HideLoadingPopup();
            }



        }



        /// <summary>
        /// Shows the header calendar icon when at least one tagged event exists and hides it when
        /// there are none; on a failed response the icon keeps its current state.
        /// </summary>
        private async void CheckCalendarIconVisibility()
        {
            CalendarEventResponse calendarResponse = await ApiManager.GetCalendarEvents("all");
            if (calendarResponse.IsSuccessful())
            {
                if (calendarResponse.Data.TaggedEvents.Count > 0)
                {
                    header.SetCalendarVisibility(true);
                }
                else
                {
                    header.SetCalendarVisibility(false);
                }
            }
        }

        private void TryPushNotifications()
        {
            // A one-off local notification with fixed id 222, due ten seconds from now; its
            // ReturningData "calendar" sends a tap to the calendar path.
            Plugin.LocalNotification.NotificationRequest notif = new Plugin.LocalNotification.NotificationRequest
            {
                NotificationId = 222,
                Title = "titolo di test",
                Description = "Test Description",
                ReturningData = "calendar",
                NotifyTime = DateTime.Now.AddSeconds(10)
            };
            NotificationCenter.Current.Show(notif);
        }

        /// <summary>
        /// The handler stays subscribed for the page's lifetime; a pending notification stored in
        /// App.NotificationToHandle is consumed here once.
        /// </summary>
        private async void HandleNotificationTapped()
        {
            NotificationCenter.Current.NotificationTapped += HandleNotificationTap;

            if (App.NotificationToHandle == "")
            {
                return;
            }
            string notifData = App.NotificationToHandle;
            // Cleared before the delay so that a second construction of the page in the meantime
            // does not handle the same notification again.
            App.NotificationToHandle = "";
            //Delay 2 seconds to wait that the view is completely loaded
            await Task.Delay(2000);
            HandleNotificationData(notifData);
        }

        /// <summary>
        /// Only the "calendar" payload is acted on; it asks the app, through MessagingCenter, to
        /// open the medic calendar event view, and any other payload is ignored.
        /// </summary>
        private void HandleNotificationData(string notifData)
        {
            if (notifData == "calendar")
            {
                MessagingCenter.Send((App)Application.Current, "OpenCalendarEventMedic");
            }
        }

        /// <summary>
        /// Empty or whitespace payloads are dropped before dispatching.
        /// </summary>
        private void HandleNotificationTap(NotificationTappedEventArgs e)
        {
            if(string.IsNullOrWhiteSpace(e.Data) == true)
            {
                return;
            }

            HandleNotificationData(e.Data);
        }



        /// <summary>
        /// Loads the medic or caregiver profile, keeps it in App.ProfileResponseMedic and
        /// medicProfile, sets the greeting, then either hands off to the caregiver list or rebuilds
        /// the medic's patient boxes and low-stat counters.
        /// </summary>
        private async void GetUserProfileInfo()
        {
            await App.ShowLoadingPopup();

            GetProfileMedicResponse response = await ApiManager.GetProfileMedicCaregiver();

            // Stored on App before the success check, so a failed response also replaces any
            // earlier one.
            App.ProfileResponseMedic = response;

            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                medicProfile = response.Data.User;
                SetStripVisibility(medicProfile);
                // The first successful load after install writes the "isFirstTime" key, so later
                // loads take the welcome-back greeting branch.
                bool isFirstTime = true;
                if (Application.Current.Properties.ContainsKey("isFirstTime"))
                {
                    isFirstTime = false;
                }

                if (isFirstTime)
                {
                    // Gender "f" selects the feminine welcome; any other value, null included,
                    // gets the masculine one.
                    if(response.Data.User.Gender == "f")
                    {
                        labelName.Text = "Benvenuta " + ToTitleCase(response.Data.User.Firstname) + "!";

                    }
                    else
                    {
                        labelName.Text = "Benvenuto " + ToTitleCase(response.Data.User.Firstname) + "!";
                    }

                    Application.Current.Properties["isFirstTime"] = "true";
                    await Application.Current.SavePropertiesAsync();
                }
                else
                {
                    labelName.Text = "Felice di rivederti " + ToTitleCase(response.Data.User.Firstname) + "!";

                }

                #region caregiver

                // Caregivers stop here; the box rebuild and statistics below run only for medics.
                if (App.CurrentUser.Discr == "caregiver")
                {
                    FillPatientsFilteredCaregiver();

                    return;
                }
                #endregion


                // Removing index 0 until the container is empty clears all boxes, so each reload
                // starts from an empty list.
                while (patientsContainer.Children.Count > 0)
                {
                    patientsContainer.Children.RemoveAt(0);
                }
                patientsBoxList.Clear();
                // The counters are reset to "0" at once and then raised by the async callbacks;
                // OpenFilterByAdherence and OpenFilterByMood treat "0" as having nothing to show.
                patientsLowAdherence.Text = "0";
                patientsLowMood.Text = "0";

                int numAlertLowAdherence = 0;

                cachedLowAdherencePatients = new List<User>();
                cachedLowMoodPatients = new List<User>();

                IList<PatientMedic> patientsMedic = null;
                //if the user is a doctor load his patient requests, else load his caregiver requests
                if (App.CurrentUser.Discr == "medic")
                {
                    patientsMedic = response.Data.User.Medics;
                } else if (App.CurrentUser.Discr == "caregiver")
                {
                    patientsMedic = response.Data.User.Caregivers;
                }


                if (patientsMedic != null)
                {
                    foreach (var patientMedic in patientsMedic)
                    {
                        // Only accepted links produce a box; pending or other statuses are
                        // skipped.
                        if (patientMedic.Status == "accepted")
                        {

                            User patient = patientMedic.Patient;
                            Galtadex.Views.Medic.Controls.BoxPatient boxPatient = new Views.Medic.Controls.BoxPatient();
                            boxPatient.InitBox(patient);
                            patientsContainer.Children.Add(boxPatient);
                            patientsBoxList.Add(boxPatient);

                            if (App.CurrentUser.Discr == "medic")
                            {
                                //QUA GESTISCO GLI ALERT
                                //Check se ha chiamato alert
                                if (patient.LastHelpRequestAt != null && patient.LastHelpRequestAt >= topSelector.startDate &&
                                    patient.LastHelpRequestAt <= topSelector.endDate)
                                {
                                    numAlertLowAdherence++;
                                }



                                //QUA PRENDO MEDIA ADERENZA

                                patient.GetAverageDrugAdherenceInInterval(
                                    topSelector.startDate,
                                    topSelector.endDate,
                                    (average) =>
                                    {
                                        if (average != null && average < 90)
                                        {
                                            // The add and the label update run on the UI thread,
                                            // so the list and the label text always change
                                            // together.
                                            Device.BeginInvokeOnMainThread(() =>
                                            {
                                                cachedLowAdherencePatients.Add(patient);

                                                patientsLowAdherence.Text = cachedLowAdherencePatients.Count.ToString();
                                            });
                                        }
                                    });


                                //MEDIA UMORE TOT nell'arco di tempo
                                patient.GetAverageMoodInInterval(
                                    topSelector.startDate,
                                    topSelector.endDate, (average) =>
                                    {
                                        if (average != null && average < 3)
                                        {
                                            Device.BeginInvokeOnMainThread(() =>
                                            {
                                                cachedLowMoodPatients.Add(patient);
                                                patientsLowMood.Text = cachedLowMoodPatients.Count.ToString();
                                            });
                                        }
                                    });
                            }
                        }
                    }
                    // Sorts the freshly built boxes by patient name so the first display is A-Z.
                    OrderAZ();
                }
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore nel recuperare i pazienti, riprovare a breve", "CHIUDI");
            }
        }




        /// <summary>
        /// Lowercases first so that an all-caps name such as "MARIO" comes out as "Mario" under the
        /// current culture's title casing.
        /// </summary>
        string ToTitleCase(string str)
        {

            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());


        }




        /// <summary>
        /// Fetches the adherence records of one patient drug from the given date and shows an error
        /// alert on failure.
        /// </summary>
        private async void GetDrugTherapeuticAdherence(int patientDrugId, string date)
        {
            TherapeuticAdherenceResponse adherenceRespone = await ApiManager.GetDrugTherapeuticAdherence(patientDrugId, date);
            if (adherenceRespone.IsSuccessful())
            {
                foreach (TherapeuticAdherences adherence in adherenceRespone.Data.TherapeuticAdherences)
                {

                }
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore nel recuperare i dati della aderenza terapeutica, riprovare a breve", "CHIUDI");
            }
        }






        //CALCOLO ADERENZA

        private async void GetWeeklyAdherenceForPatient(int patientId)
        {
            GetAdherenceForPatient(patientId, 7);
        }


        /// <summary>
        /// Fetches all adherence records since daysToCalculate days ago, checks each of the
        /// previous days (yesterday back to that date) as fully adherent or not, and turns the
        /// count into a whole percentage.
        /// </summary>
        private async void GetAdherenceForPatient(int patientId, int daysToCalculate)
        {
            string date = GetDateDayAgo(daysToCalculate);
            TherapeuticAdherenceResponse adherenceRespone = await ApiManager.GetAllTherapeuticAdherence(patientId, date);
            if (adherenceRespone.IsSuccessful())
            {

                List<string> days = new List<string>();
                // The loop starts at 1, so today is not included; for 7 it covers yesterday
                // through seven days ago.
                for (int i = 1; i <= daysToCalculate; i++)
                {
                    days.Add(GetDateDayAgo(i));
                }
                List<bool> daysWithAdherence = new List<bool>();
                int result = 0;

                foreach (string day in days)
                {

                    result += isAdherenceForDay(adherenceRespone.Data, day);
                }
                // Integer division rounds down: 5 fully adherent days out of 7 give 500 / 7 = 71.
                int perc = result * 100 / daysToCalculate;
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore nel recuperare i dati dell'aderenza terapeutica, riprovare a breve", "CHIUDI");
            }

        }


        private async void GetAllTherapeuticAdherence(int patientId, string date)
        {
            TherapeuticAdherenceResponse adherenceRespone = await ApiManager.GetAllTherapeuticAdherence(patientId, date);
            if (adherenceRespone.IsSuccessful())
            {
                foreach (TherapeuticAdherences adherence in adherenceRespone.Data.TherapeuticAdherences)
                {

                }
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }


        private async void GetPatientProfileFromMedic(int patientId)
        {
            GetProfileResponse response = await ApiManager.GetPatientProfileFromMedic(patientId.ToString());
            if (response.IsSuccessful())
            {

            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }


        /// <summary>
        /// Averages the ratings of the moods returned since dateAgo; the zero check avoids dividing
        /// by zero when there are none.
        /// </summary>
        private async void GetMoods(int patientId, string dateAgo)
        {
            MoodListResponse moodResponse = await ApiManager.GetMoods(patientId.ToString(), dateAgo);
            if (moodResponse.IsSuccessful())
            {
                int moodCount = 0;
                int ratingSum = 0;
                foreach (var mood in moodResponse.Data.Moods)
                {
                    ratingSum += mood.Rating;
                    moodCount++;
                }
                if (moodCount != 0)
                {
                    // Integer division rounds down: ratings 3, 4 and 4 give 11 / 3 = 3.
                    int averageMood = ratingSum / moodCount;
                }
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        

        /// <summary>
        /// Returns the date that many days before today in yyyy-MM-dd form, the same format the
        /// adherence dates are compared in; 0 gives today.
        /// </summary>
        private string GetDateDayAgo(int days)
        {
            DateTime result = DateTime.Today.AddDays(-days);
            return result.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Returns 1 when every scheduled dose on the day was taken and 0 otherwise. The expected
        /// count adds, for each record dated that day, the number of entries in its drug's schedule
        /// for that weekday; the taken count adds its times marked taken.
        /// </summary>
        private int isAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day)
        {
            int dayTotal = 0;
            int dayCurrent = 0;
            foreach (TherapeuticAdherences adherence in allAdhrences.TherapeuticAdherences)
            {
                if (adherence.Date.ToString("yyyy-MM-dd") == day)
                {
                    DayOfWeek dayOfWeek = adherence.Date.DayOfWeek;
                    List<DayDrugObject> drugsForTheDay = null;
                    //find the right day and calculate total required for the day
                    if (dayOfWeek == DayOfWeek.Monday)
                    {
                        drugsForTheDay = adherence.PatientDrug.Days.Monday;
                    }
                    else if (dayOfWeek == DayOfWeek.Tuesday)
                    {
                        drugsForTheDay = adherence.PatientDrug.Days.Tuesday;
                    }
                    else if (dayOfWeek == DayOfWeek.Wednesday)
                    {
                        drugsForTheDay = adherence.PatientDrug.Days.Wednesday;
                    }
                    else if (dayOfWeek == DayOfWeek.Thursday)
                    {
                        drugsForTheDay = adherence.PatientDrug.Days.Thursday;
                    }
                    else if (dayOfWeek == DayOfWeek.Friday)
                    {
                        drugsForTheDay = adherence.PatientDrug.Days.Friday;
                    }
                    else if (dayOfWeek == DayOfWeek.Saturday)
                    {
                        drugsForTheDay = adherence.PatientDrug.Days.Saturday;
                    }
                    else if (dayOfWeek == DayOfWeek.Sunday)
                    {
                        drugsForTheDay = adherence.PatientDrug.Days.Sunday;
                    }
                    if (drugsForTheDay != null)
                    {
                        dayTotal = dayTotal + drugsForTheDay.Count;
                    }
                    //calculate the total taken for the day
                    foreach (var time in adherence.Times)
                    {
                        if (time.Taken)
                        {
                            dayCurrent++;
                        }
                    }
                }
            }
            // Example: two records on a Monday whose Monday schedules have 2 and 1 entries need 3
            // taken times; 3 taken returns 1, 2 returns 0. A day with no records gives 0 == 0 and
            // returns 1.
            if (dayTotal == dayCurrent)
            {
                return 1;
            }
            return 0;
        }




        //FUNCTIONS WIDGET

        async void OpenFilter(System.Object sender, System.EventArgs e)
        {
            // Offers sorting by first or last name.
            string action = await Application.Current.MainPage.DisplayActionSheet("Ordina per", "Annulla", null, "Nome", "Cognome");


        }

        void OpenAllPatients(System.Object sender, System.EventArgs e)
        {



        }


        async void OnOrderClick(System.Object sender, System.EventArgs e)
        {
            // Cancelling returns "Annulla", and a dismissed sheet returns a value that is neither
            // option, so both leave the order as it is.
            string action = await DisplayActionSheet("Ordina", "Annulla", null, "A-Z", "Z-A");
            if (action != "Annulla")
            {
                if (action == "A-Z")
                {
                    OrderAZ();
                }
                else if (action == "Z-A")
                {
                    OrderZA();
                }
            }

        }

        /// <summary>
        /// Rebuilds the container from patientsBoxList sorted by patient name, so the list itself
        /// keeps its original order.
        /// </summary>
        void OrderAZ()
        {
            while (patientsContainer.Children.Count > 0)
            {
                patientsContainer.Children.RemoveAt(0);
            }
            var sortedList = patientsBoxList.OrderBy(o => o.GetPatientName()).ToList();
            foreach (Galtadex.Views.Medic.Controls.BoxPatient boxMessage in sortedList)
            {
                patientsContainer.Children.Add(boxMessage);
            }
        }

        void OrderZA()
        {
            while (patientsContainer.Children.Count > 0)
            {
                patientsContainer.Children.RemoveAt(0);
            }

            // Sorts ascending and then reverses, which gives the Z-A order with the same name key
            // as OrderAZ.
            var sortedList = patientsBoxList.OrderBy(o => o.GetPatientName()).ToList();

            sortedList.Reverse();

            foreach (Galtadex.Views.Medic.Controls.BoxPatient boxMessage in sortedList)
            {
                patientsContainer.Children.Add(boxMessage);
            }
        }

        private async void OnProfileClick(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new PersonalDataPage());
        }

        /// <summary>
        /// Cancels every calendar notification recorded in the saved list, then, unless calendar
        /// notifications are turned off, schedules one for each future event and saves the new id
        /// list.
        /// </summary>
        private async void CheckNotificationsForCalendarEvents()
        {

            //At first cancel all the current notification for the calendars
            if (Application.Current.Properties.ContainsKey("CalendarNotificationList"))
            {
                // The saved JSON list replaces App.CalendarNotificationList, so notifications
                // scheduled in an earlier session are also cancelled.
                App.CalendarNotificationList = JsonConvert.DeserializeObject<List<int>>(Application.Current.Properties["CalendarNotificationList"].ToString());
            }
            for (int i = 0; i < App.CalendarNotificationList.Count; i++)
            {
                int elementToSearch = App.CalendarNotificationList[i];
                NotificationCenter.Current.Cancel(elementToSearch);
            }
            App.CalendarNotificationList.Clear();

            //Check if is set to Off
            if (Application.Current.Properties.ContainsKey("NotificationsCalendarAreOn"))
            {
                // Only the stored string "false" disables the scheduling below; a missing key
                // counts as on.
                if (Application.Current.Properties["NotificationsCalendarAreOn"].ToString() == "false")
                {
                    return;
                }
            }

            var response = await ApiManager.GetCalendarEvents("all");

            if (response.IsSuccessful())
            {
                for (int i = 0; i < response.Data.CalendarEvents.Count; i++)
                {
                    var calendarElement = response.Data.CalendarEvents[i];
                    if (calendarElement.Date > DateTime.Now)
                    {
                        // The id is the whole number of minutes between the event and 2019-01-01
                        // UTC: an event at 2019-01-02 00:00 gives 1440. Two events in the same
                        // minute share an id, and the IndexOf check below keeps only the first.
                        long idNotific = (long)(calendarElement.Date.Subtract(new DateTime(2019, 1, 1, 0, 0, 0, DateTimeKind.Utc))).TotalMinutes;
                        if (App.CalendarNotificationList.IndexOf((int)idNotific) == -1)
                        {
                            //Lo aggiungo a calendar not list solo se non mai stata aggiunta prima
                            App.CalendarNotificationList.Add((int)idNotific);
                            CreatePushNotificationForEvent((int)idNotific, calendarElement.Title, calendarElement.Content, calendarElement.Date);
                        }
                    }
                }
            }


            // The ids are saved so that the next run can cancel these notifications before
            // rescheduling.
            string calendarNotListToSave = JsonConvert.SerializeObject(App.CalendarNotificationList);
            Application.Current.Properties["CalendarNotificationList"] = calendarNotListToSave;
            await Application.Current.SavePropertiesAsync();

        }


        /// <summary>
        /// Schedules a local notification at the event's own time; ReturningData "calendar" makes a
        /// tap open the calendar through HandleNotificationData.
        /// </summary>
        private void CreatePushNotificationForEvent(int idNotific, string title, string descr, DateTime dayTime)
        {
            User currentUser = AppDataUtils.GetCurrentUser();
            string description = "Oggi alle " + dayTime.ToString("HH:mm") + " hai \"" + descr + "\" ";

            NotificationRequest notif = new NotificationRequest
            {
                NotificationId = idNotific,
                Title = title,
                Description = description,
                ReturningData = "calendar",
                NotifyTime = dayTime
            };
            NotificationCenter.Current.Show(notif);
        }


        private async void OpenResultFilteredByName(object sender, EventArgs e)
        {
            // Searches only when the profile has loaded and the search entry holds text; the
            // result page gets only the accepted patients.
            if (medicProfile?.Medics != null && !string.IsNullOrEmpty(searchEntry.Text))
            {
                ResultFiltered result = new ResultFiltered();
                result.FilterByName(searchEntry.Text, medicProfile.Medics.Where(m => m.Status == "accepted")
                                                                          .Select(m => m.Patient).ToList(), true);
                await Navigation.PushAsync(result);
            }
        }

        private async void OpenFilterByAdherence(object sender, EventArgs e)
        {
            // A label still at "0" means no patient met the threshold, or none has yet, so nothing
            // opens.
            if (patientsLowAdherence.Text == "0")
            {
                return;
            }

            if (cachedLowAdherencePatients != null)
            {
                ResultFiltered result = new ResultFiltered();
                // The count selects the singular or plural suffix: 1 gives "paziente", any other
                // count gives "pazienti".
                result.FilterByStat(cachedLowAdherencePatients, $"pazient{(cachedLowAdherencePatients.Count == 1 ? "e" : "i")} con aderenza minore di 90%");
                await Navigation.PushAsync(result);
            }
        }

        private async void OpenFilterByMood(object sender, EventArgs e)
        {
            // Same guard as the adherence filter, based on the mood label.
            if (patientsLowMood.Text == "0")
            {
                return;
            }

            if (cachedLowMoodPatients != null)
            {
                ResultFiltered result = new ResultFiltered();
                result.FilterByStat(cachedLowMoodPatients, $"pazient{(cachedLowMoodPatients.Count == 1 ? "e" : "i")} con umore minore di 3/5");
                await Navigation.PushAsync(result);
            }
        }

        /// <summary>
        /// Turns calendar events that fall later today into alert boxes that open the calendar,
        /// then reschedules notifications and refreshes the alert list.
        /// </summary>
        private async void GetCalendarEvents(bool callRefresh = false)
        {
           
            CalendarEventResponse response = await ApiManager.GetCalendarEvents("all");
            if (response.IsSuccessful())
            {
                for (int i = 0; i < response.Data.CalendarEvents.Count; i++)
                {

                    var calendarElement = response.Data.CalendarEvents[i];
                    // Compares only the date part, so the event must be on today's date and,
                    // below, still ahead of the current time.
                    if (calendarElement.Date.ToString("yyyy-MM-dd") == DateTime.Now.ToString("yyyy-MM-dd"))
                    {
                        if (calendarElement.Date > DateTime.Now)
                        {
                            string title;
                            // Events of type "appointment_OLD" get an appointment prefix before
                            // the date; every other type shows only the date.
                            if (calendarElement.Type == "appointment_OLD")
                            {
                                title = $"Appuntamento del {calendarElement.Date.ToString("dd-MM-yyyy")}:\n";
                            }
                            else
                            {
                                title = $"{calendarElement.Date.ToString("dd-MM-yyyy")}\n";
                            }
                            title = $"{title}{calendarElement.Title}";

                            BoxNewsHomepage box = new BoxNewsHomepage();
                            box.SetText(title);
                            box.onClickAction = () => { OpenCalendar(); };
                            AddAlertToList(box);

                            
                        }
                    }

                }
                // Runs only after a successful load; RefreshAlerts below also runs after a
                // failure, so earlier alerts stay visible.
                CheckNotificationsForCalendarEvents();
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
            RefreshAlerts();

        }


        private void AddAlertToList(BoxNewsHomepage alert)
        {
            //Non aggiungo alert uguali
            for (int i = alertsList.Count - 1; i >= 0 ; i--)
            {
                // Two alerts count as equal when their texts match, which for events means the
                // same date and title.
                if (alertsList[i].GetText() == alert.GetText())
                {
                    return;
                }
            }
            alertsList.Add(alert);
        }


        private void RefreshAlerts()
        {
            // With no alerts the container is hidden and its old items source is left as it was.
            if (alertsList.Count == 0)
            {
                alertsContainer.IsVisible = false;
            }
            else
            {
                // A fresh copy of the list is assigned each time.
                alertsContainer.ItemsSource = alertsList.ToList();
                alertsContainer.IsVisible = true;

            }
        }

        /// <summary>
        /// Pushes on the application's main page navigation rather than this page's, since it is
        /// called from an alert box tap.
        /// </summary>
        private async void OpenCalendar()
        {
            await Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new Calendar());
        }

        [Obsolete]
        private async void SearchByDiagnosis(object sender, EventArgs e)
        {
            // The loading popup covers only the pathology request; it is hidden before the
            // response is checked, whatever the outcome.
            await App.ShowLoadingPopup();

            var response = await ApiManager.GetPathologies();


            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                // The popup lists every pathology returned; the handler below runs when its filter
                // button is tapped.
                var popup = new Popup.FilterListDiseases();
                popup.FillPathologies(response.Data, true);
                popup.FilterButtonTapped += async () =>
                {
                    List<string> diseases = popup.GetSelected();
                    // The accepted patients are read from medicProfile when the button is tapped,
                    // not when the popup opens.
                    List<User> accepted = medicProfile.Medics.Where(m => m.Status == "accepted").Select(m => m.Patient).ToList();

                    // A patient matches only if every selected diagnosis name appears among their
                    // pathologies; the popup is closed before the alert or the results page.
                    await Rg.Plugins.Popup.Services.PopupNavigation.PopAsync();
                    if (!accepted.Any(p => diseases.All(name => p.Pathologies.Any(pp => pp.Name == name))))
                    {
                        await DisplayAlert("Nessun risultato", "Non ci sono pazienti con le diagnosi selezionate", "CHIUDI");
                        return;
                    }

                    ResultFiltered result = new ResultFiltered();
                    // The result page receives all accepted patients and the selected names and
                    // does its own filtering.
                    result.FilterByPathologies(diseases, accepted);
                    await Navigation.PushAsync(result);
                };

                await Rg.Plugins.Popup.Services.PopupNavigation.PushAsync(popup);
            }
        }
    }
}
