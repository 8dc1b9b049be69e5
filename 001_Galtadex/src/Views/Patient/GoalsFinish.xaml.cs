/*
 * Shows the patient's earned badges and levels as six tappable category tiles above a list of rows
 * for the selected category, and keeps level, badge and upload state in
 * Application.Current.Properties. InitPage fetches the profile, marks the page ready and selects
 * the Total tile, whose ShowTotalBadge starts a chained load in which each category method, called
 * with showAll, passes on to the next. ShowAdherenceBadge scores therapy adherence day by day
 * through IsAdherenceForDay, turns the current streak into points and a level, and turns the
 * longest streak into badge thresholds, raising a notification when either grows past its stored
 * value. The experience-point fields the badge methods fill are read four seconds after InitPage
 * by UpdateUserGamificationData, which uploads the nonzero ones at most once per calendar day.
 * profileResponse must be loaded before any category method runs, because adherence scoring reads
 * stored points from it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Galtadex.Extensions;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Views.Patient.Profile.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GoalsFinish : ContentView
    {
        /// <summary>
        /// Set only once the profile request in InitPage has returned; until then a CheckBadge
        /// message starts initialization instead of opening its category.
        /// </summary>
        bool pageIsInitialized;
        /// <summary>
        /// Taken from App.CurrentUser when the view is built and used as the patient for the
        /// adherence request.
        /// </summary>
        int patientId;
        /// <summary>
        /// Filled by InitPage or CheckSendPushNotifications; ShowAdherenceBadge reads the stored
        /// therapy points from it, so it must be loaded before that method runs.
        /// </summary>
        GetProfileResponse profileResponse;

        /// <summary>
        /// Points computed by the category methods and read by UpdateUserGamificationData; a zero
        /// value means nothing is sent for that area.
        /// </summary>
        int app_experience_points;
        int mood_experience_points;
        int therapy_experience_points;
        int activity_experience_points;
        int user_activity_experience_points;

        /// <summary>
        /// Each sl_ field is a tappable tile whose opacity marks selection, and each num_ field is
        /// the count bubble inside it; all are created by CreateBadge in InitializeComponent.
        /// </summary>
        private StackLayout sl_total;
        private Label num_total;
        private StackLayout sl_mood;
        private Label num_mood;
        private StackLayout sl_adherence;
        private Label num_adherence;
        private StackLayout sl_app;
        private Label num_app;
        private StackLayout sl_activity;
        private Label num_activity;
        private StackLayout sl_spont;
        private Label num_spont;
        /// <summary>
        /// Heading above the rows; shows either the total caption or the selected area's level.
        /// </summary>
        private Label pointsTxt;
        /// <summary>
        /// Holds the RowGoalsFinish rows for the current category and is emptied before each
        /// category is drawn.
        /// </summary>
        private StackLayout rowsContainer;

        public GoalsFinish()
        {
            // Builds the whole layout in code and assigns every tile and label field, so it has to
            // run before any handler or badge method touches them.
            InitializeComponent();
            app_experience_points = 0;
            mood_experience_points = 0;
            therapy_experience_points = 0;
            activity_experience_points = 0;
            user_activity_experience_points = 0;

            // App.CurrentUser has to be set before this view is constructed.
            patientId = App.CurrentUser.Id;

            // Handlers are registered against Application.Current with App as sender, so they run
            // for CheckBadge messages sent by the App. While the page is not initialized, a
            // message only starts InitPage, which selects Total; the requested tile opens only on
            // a later message.
            MessagingCenter.Subscribe<App>(Application.Current, "CheckBadgeMood", (sender) =>
            {
                if (!pageIsInitialized)
                {
                    InitPage();
                    return;
                }
                OnBadgeClick_Mood(null, null);
            });
            MessagingCenter.Subscribe<App>(Application.Current, "CheckBadgeApp", (sender) =>
            {
                if (!pageIsInitialized)
                {
                    InitPage();
                    return;
                }
                OnBadgeClick_App(null, null);
            });
            MessagingCenter.Subscribe<App>(Application.Current, "CheckBadgeAdherence", (sender) =>
            {
                if (!pageIsInitialized)
                {
                    InitPage();
                    return;
                }
                OnBadgeClick_Adherence(null, null);
            });
            MessagingCenter.Subscribe<App>(Application.Current, "CheckBadgeSpont", (sender) =>
            {
                if (!pageIsInitialized)
                {
                    InitPage();
                    return;
                }
                OnBadgeClick_Spont(null, null);
            });
            MessagingCenter.Subscribe<App>(Application.Current, "CheckBadgeActivity", (sender) =>
            {
                if (!pageIsInitialized)
                {
                    InitPage();
                    return;
                }
                OnBadgeClick_Activity(null, null);
            });
            // Removes all six subscriptions, its own included, so none of this instance's message
            // handlers run after a logout.
            MessagingCenter.Subscribe<App>(Application.Current, "LogoutAction", (sender) =>
            {
                MessagingCenter.Unsubscribe<App>(Application.Current, "CheckBadgeMood");
                MessagingCenter.Unsubscribe<App>(Application.Current, "CheckBadgeApp");
                MessagingCenter.Unsubscribe<App>(Application.Current, "CheckBadgeAdherence");
                MessagingCenter.Unsubscribe<App>(Application.Current, "CheckBadgeSpont");
                MessagingCenter.Unsubscribe<App>(Application.Current, "CheckBadgeActivity");
                MessagingCenter.Unsubscribe<App>(Application.Current, "LogoutAction");
            });
        }

        /// <summary>
        /// Refreshes the profile, then runs every category with addRow false and
        /// justCheckNotifications true, so levels and badge counts are recomputed and notifications
        /// raised without adding any rows. The five calls are not awaited and may interleave.
        /// </summary>
        public async void CheckSendPushNotifications()
        {
            profileResponse = await Utils.ApiManager.GetProfile();
            ShowMoodBadge(false, true);
            ShowAdherenceBadge(false, true);
            ShowAppBadge(false, true);
            ShowActivitiesBadge(false, true);
            LoadCompletedSpontaneousGoals(false, true);
        }


        /// <summary>
        /// The guard only stops calls made after the profile has arrived, because the flag is set
        /// after the await.
        /// </summary>
        public async void InitPage()
        {
            if (pageIsInitialized) return;
            profileResponse = await Utils.ApiManager.GetProfile();

            pageIsInitialized = true;

            // Selecting Total clears the rows and starts the chained load across the categories.
            OnBadgeClick_Total(null, null);

            // The four-second wait gives the category methods time to fill the experience-point
            // fields; the upload task is not awaited and sends only what is set when the delay
            // ends.
            Task.Delay(4000).ContinueWith(t =>
            {
                UpdateUserGamificationData();
            });
        }

        /// <summary>
        /// Uploads experience points at most once per local calendar day, comparing dates as
        /// yyyy-MM-dd strings.
        /// </summary>
        async void UpdateUserGamificationData()
        {
            string todayDate = DateTime.Now.ToString("yyyy-MM-dd");
            string lastSendDate = "";
            if (Application.Current.Properties.ContainsKey("GamificationDataLastSendDate"))
            {
                lastSendDate = Application.Current.Properties["GamificationDataLastSendDate"].ToString();
            }


            // A successful upload earlier today leaves nothing to do.
            if (lastSendDate == todayDate) return;


            // Builds an object with only the nonzero fields, so the eight branches cover every
            // combination of the three values. Example: app 0, mood 12, therapy 5 fails the three
            // app branches and matches the mood-and-therapy branch, giving MoodExperiencePoints 12
            // and TherapyExperiencePoints 5. activity_experience_points is not part of any branch.
            object updateData;
            if (app_experience_points != 0 && mood_experience_points != 0 && therapy_experience_points != 0)
            {
                updateData = new
                {
                    AppExperiencePoints = app_experience_points,
                    MoodExperiencePoints = mood_experience_points,
                    TherapyExperiencePoints = therapy_experience_points
                };
            }else if(app_experience_points != 0 && mood_experience_points != 0)
            {
                updateData = new
                {
                    AppExperiencePoints = app_experience_points,
                    MoodExperiencePoints = mood_experience_points
                };
            }
            else if (app_experience_points != 0 && therapy_experience_points != 0)
            {
                updateData = new
                {
                    AppExperiencePoints = app_experience_points,
                    TherapyExperiencePoints = therapy_experience_points
                };
            }
            else if (app_experience_points != 0)
            {
                updateData = new
                {
                    AppExperiencePoints = app_experience_points
                };
            }
            else if (mood_experience_points != 0 && therapy_experience_points != 0)
            {
                updateData = new
                {
                    MoodExperiencePoints = mood_experience_points,
                    TherapyExperiencePoints = therapy_experience_points
                };
            }
            else if (mood_experience_points != 0)
            {
                updateData = new
                {
                    MoodExperiencePoints = mood_experience_points
                };
            }
            else if (therapy_experience_points != 0)
            {
                updateData = new
                {
                    TherapyExperiencePoints = therapy_experience_points
                };
            }
            else
            {
                // All three values are zero: nothing is sent and no date is stored, so a later
                // call on the same day tries again.
                return;
            }

            

            // The chosen object is sent nested under a GamificationData property.
            var result = await Utils.ApiManager.UpdateGamificationData(new { GamificationData = updateData });

            // The date is stored only on success, so a failed upload is retried on the next call.
            if (result.IsSuccessful())
            {
                Application.Current.Properties["GamificationDataLastSendDate"] = todayDate;
                await Application.Current.SavePropertiesAsync();
            }
        }

        /// <summary>
        /// Recomputes counts without adding rows; mood is not part of this set.
        /// </summary>
        void SetBadgesNumbers()
        {
            ShowAdherenceBadge(false);
            ShowAppBadge(false);
            ShowActivitiesBadge(false);
            LoadCompletedSpontaneousGoals(false);
        }

        /// <summary>
        /// Every tile handler follows the same steps: hide the menu, dim all tiles, show its own
        /// tile at full opacity, clear the rows, then load its category. The message handlers call
        /// them with null arguments.
        /// </summary>
        void OnBadgeClick_Total(object sender, EventArgs e)
        {
            MessagingCenter.Send<GoalsFinish>(this, "hideMenu");
            AlphaAllBadge();
            sl_total.Opacity = 1.0;
            RemoveAllRows();
            ShowTotalBadge(true);
        }

        void OnBadgeClick_Mood(object sender, EventArgs e)
        {
            MessagingCenter.Send<GoalsFinish>(this, "hideMenu");
            AlphaAllBadge();
            sl_mood.Opacity = 1.0;
            RemoveAllRows();
            ShowMoodBadge(true);
        }

        void OnBadgeClick_Adherence(object sender, EventArgs e)
        {
            MessagingCenter.Send<GoalsFinish>(this, "hideMenu");
            AlphaAllBadge();
            sl_adherence.Opacity = 1.0;
            RemoveAllRows();
            ShowAdherenceBadge(true);
        }

        void OnBadgeClick_App(object sender, EventArgs e)
        {
            MessagingCenter.Send<GoalsFinish>(this, "hideMenu");
            AlphaAllBadge();
            sl_app.Opacity = 1.0;
            RemoveAllRows();
            ShowAppBadge(true);
        }

        void OnBadgeClick_Activity(object sender, EventArgs e)
        {
            MessagingCenter.Send<GoalsFinish>(this, "hideMenu");
            AlphaAllBadge();
            sl_activity.Opacity = 1.0;
            RemoveAllRows();
            ShowActivitiesBadge(true);
        }

        void OnBadgeClick_Spont(object sender, EventArgs e)
        {
            MessagingCenter.Send<GoalsFinish>(this, "hideMenu");
            AlphaAllBadge();
            sl_spont.Opacity = 1.0;
            RemoveAllRows();
            LoadCompletedSpontaneousGoals(true);
        }

        /// <summary>
        /// 0.5 matches the starting opacity of the unselected tiles in InitializeComponent.
        /// </summary>
        void AlphaAllBadge()
        {
            sl_total.Opacity = 0.5;
            sl_mood.Opacity = 0.5;
            sl_adherence.Opacity = 0.5;
            sl_app.Opacity = 0.5;
            sl_activity.Opacity = 0.5;
            sl_spont.Opacity = 0.5;
        }

        /// <summary>
        /// Removes the first child until none are left, which empties the container for any number
        /// of rows.
        /// </summary>
        void RemoveAllRows()
        {
            while (rowsContainer.Children.Count > 0)
            {
                rowsContainer.Children.RemoveAt(0);
            }
        }

        /// <summary>
        /// Rows are appended, so they appear in the order the category method adds them.
        /// </summary>
        void AddBadgeRow(string title, string subtitle, string desc, string badgeType)
        {
            RowGoalsFinish row = new RowGoalsFinish();
            row.InitRow(title, subtitle, desc, badgeType);
            rowsContainer.Children.Add(row);
        }

        /// <summary>
        /// With neither addRow nor justCheckNotifications set, a successful request stops after the
        /// level check, so the count bubble is left unchanged. If the request fails, maxDays stays
        /// 0, no rows are added and the bubble shows 0.
        /// </summary>
        async void ShowAdherenceBadge(bool addRow, bool justCheckNotifications = false, bool showAll = false)
        {
            // Parses January 1 of the current year using the invariant culture, so nextYearStr is
            // the following year's number as four digits.
            var currentYear = DateTime.ParseExact(DateTime.Now.ToString("yyyy") + "-01-01", "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

            var nextYear = currentYear.AddYears(1);
            var nextYearStr = nextYear.ToString("yyyy");

            var dateStartDate = DateTime.ParseExact("2019-01-01", "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            // The end is January 1 of next year; the streak methods use the day before or treat it
            // as exclusive, so the last day checked is December 31 of this year.
            var dateEndDate = DateTime.ParseExact(nextYearStr + "-01-01", "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            int maxDays = 0;

            // The request sends the fixed start date and the January 1 boundary as strings, so
            // every record in that span can be scored.
            TherapeuticAdherenceResponse response = await Utils.ApiManager.GetAllTherapeuticAdherenceWithEndDate(patientId, "2019-01-01", nextYearStr + "-01-01");
            if (response.IsSuccessful())
            {
                // Counts back from December 31. Future days score -1 and are skipped, so the
                // streak effectively ends at today.
                var lastLevelAdherence = GetLastConsecutiveAdherenceForPatient(response, dateStartDate, dateEndDate.AddDays(-1));
                // Points come from the profile's stored therapy points together with the current
                // streak.
                int points_therapy = GetCalculatedPoints(profileResponse.Data.User.GamificationData.TherapyExperiencePoints, lastLevelAdherence);
                this.therapy_experience_points = points_therapy;

                int levelSempliceT = 0;
                if (Application.Current.Properties.ContainsKey("AdherenceLevel"))
                {
                    // Properties holds objects, and the value is cast back to int, so it has to
                    // have been stored as an int, as the lines below do.
                    levelSempliceT = (int)Application.Current.Properties["AdherenceLevel"];
                }

                int current_levelT = GetLevelForPoints(points_therapy);

                // A notification is raised only when the level rises above the stored one, and the
                // new level is saved so it is not announced twice; a lower level leaves the stored
                // value alone.
                if(current_levelT > levelSempliceT)
                {
                    CreateNotificationForLevelUp(current_levelT, "Aderenza");
                    Application.Current.Properties["AdherenceLevel"] = current_levelT;
                    await Application.Current.SavePropertiesAsync();
                }

                // Level notifications have already been handled above, so this return only skips
                // the badge counting and drawing.
                if (!(justCheckNotifications == true || addRow == true))
                {
                    return;
                }

                // The heading shows the level counted from 1 (level 0 reads as Livello 1) and only
                // when adherence is opened on its own, not as part of the Total chain.
                if (!showAll)
                {
                    if (addRow)
                    {
                        pointsTxt.Text = "Aderenza: Livello " + (current_levelT + 1);
                    }
                }
                

                // The badges are based on the longest streak in the whole range, not the current
                // one.
                maxDays = GetMaxAdherenceForPatient(response, dateStartDate, dateEndDate);
            }


            // Thresholds are tested from highest to lowest, and each one reached adds a row and a
            // count, so badgeCounter is the number of thresholds at or below maxDays while
            // badgeText keeps only the first, highest one. Example: maxDays 12 meets 10, 3 and 2,
            // giving counter 3, rows in that order and text for 10 days.
            int badgeCounter = 0;

            string badgeText = "";
            string title = "ADESIONE AL TRATTAMENTO";
            if (maxDays >= 100)
            {
                if (addRow) AddBadgeRow(title, "Stai seguendo bene la tua terapia da 100 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "100 giorni", "adherence");
                badgeCounter++;
                if (badgeText == "") badgeText = "100 giorni di " + title;
            }
            if (maxDays >= 50)
            {
                if (addRow) AddBadgeRow(title, "Stai seguendo bene la tua terapia da 50 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "50 giorni", "adherence");
                badgeCounter++;
                if (badgeText == "") badgeText = "50 giorni di " + title;
            }
            if (maxDays >= 30)
            {
                if (addRow) AddBadgeRow(title, "Stai seguendo bene la tua terapia da 30 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "30 giorni", "adherence");
                badgeCounter++;
                if (badgeText == "") badgeText = "30 giorni di " + title;
            }
            if (maxDays >= 15)
            {
                if (addRow) AddBadgeRow(title, "Stai seguendo bene la tua terapia da 15 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "15 giorni", "adherence");
                badgeCounter++;
                if (badgeText == "") badgeText = "15 giorni di " + title;
            }
            if (maxDays >= 10)
            {
                if (addRow) AddBadgeRow(title, "Stai seguendo bene la tua terapia da 10 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "10 giorni", "adherence");
                badgeCounter++;
                if (badgeText == "") badgeText = "10 giorni di " + title;
            }
            if (maxDays >= 3)
            {
                if (addRow) AddBadgeRow(title, "Stai seguendo bene la tua terapia da 3 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "3 giorni", "adherence");
                badgeCounter++;
                if (badgeText == "") badgeText = "3 giorni di " + title;
            }
            if (maxDays >= 2)
            {
                if (addRow) AddBadgeRow(title, "Stai seguendo bene la tua terapia da 2 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "2 giorni", "adherence");
                badgeCounter++;
                if (badgeText == "") badgeText = "2 giorni di " + title;
            }

            // The count from the last notification is kept under this key; when the count grows,
            // only the highest badge is announced and the new count is saved.
            int previousBadgeNumber = 0;
            if (Application.Current.Properties.ContainsKey("AdherenceBadgeBuonaCura"))
            {
                previousBadgeNumber = (int)Application.Current.Properties["AdherenceBadgeBuonaCura"];
            }

            if (badgeCounter > previousBadgeNumber)
            {
                CreateNotificationForBadge(badgeText, title, "adherence");
                Application.Current.Properties["AdherenceBadgeBuonaCura"] = badgeCounter;
                await Application.Current.SavePropertiesAsync();
            }


            // Runs on every path that gets past the early return, including a failed request.
            num_adherence.Text = badgeCounter.ToString();

            // When adherence is part of the Total chain, it passes on to the app category with
            // rows, checks and showAll still set.
            if (showAll)
            {
                ShowAppBadge(true, true, true);
            }
        }

        /// <summary>
        /// Returns the longest run of days scoring 1 in the half-open range from start to end. Days
        /// scoring -1 neither extend nor break a run, and a 0 resets it. Example: 1, 1, -1, 1, 0, 1
        /// gives a run of 3 before the reset, so the result is 3. Each day scans every record, so
        /// the cost grows with days times records.
        /// </summary>
        internal static int GetMaxAdherenceForPatient(TherapeuticAdherenceResponse response, DateTime dateStartDate, DateTime dateEndDate)
        {
            int maxDays = 0;

            int tempCount = 0;
            for (; dateStartDate.Date < dateEndDate.Date; dateStartDate = dateStartDate.AddDays(1))
            {
                var isAdherence = Galtadex.Views.Patient.GoalsFinish.IsAdherenceForDay(response.Data, dateStartDate.ToString("yyyy-MM-dd"));
                if(isAdherence == 1)
                {
                    tempCount += 1;
                    if (tempCount > maxDays)
                    {
                        maxDays = tempCount;
                    }
                }else if(isAdherence == 0)
                {
                    tempCount = 0;
                }
            }

            return maxDays;
        }


        /// <summary>
        /// Walks backward from dateEndDate while the date is later than dateStartDate, so the start
        /// day itself is never scored. It counts 1 days until the first 0, and -1 days are skipped.
        /// Example going back: -1, 1, 1, -1, 1, 0 returns 3.
        /// </summary>
        int GetLastConsecutiveAdherenceForPatient(TherapeuticAdherenceResponse response, DateTime dateStartDate, DateTime dateEndDate)
        {
            int maxDays = 0;

            int tempCount = 0;
            for (; dateEndDate.Date > dateStartDate; dateEndDate = dateEndDate.AddDays(-1))
            {
                var isAdherence = Galtadex.Views.Patient.GoalsFinish.IsAdherenceForDay(response.Data, dateEndDate.ToString("yyyy-MM-dd"));
                if (isAdherence == 1)
                {
                    tempCount += 1;
                    if (tempCount > maxDays)
                    {
                        maxDays = tempCount;
                    }
                }
                else if (isAdherence == 0)
                {
                    return tempCount;
                }
            }

            return tempCount;
        }

        //returns -1 when the day does not count, 1 when every dose was taken, 0 otherwise
        static int IsAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day)
        {
            // The parsed day is at midnight, so today counts against DateTime.Now and only later
            // days return -1.
            if(DateTime.ParseExact(day, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) > DateTime.Now)
            {
                return -1;
            }

            // Totals are added up over every record matching the day, so a day with several drug
            // records counts as adherent only when all of them, taken together, balance.
            int toTakeTherapyForDay = 0;
            int tookTherapyForDay = 0;

            bool foundInAdherence = false;

            foreach (var tAdherence in allAdhrences.TherapeuticAdherences)
            {
                // Matching by formatted date ignores the record's time of day.
                if(tAdherence.Date.ToString("yyyy-MM-dd") == day)
                {
                    foundInAdherence = true;
                    // The scheduled doses come from the drug's list for the record's own weekday;
                    // the number of entries in that list is the number of doses expected.
                    var dayOfWeek = tAdherence.Date.DayOfWeek;
                    List<DayDrugObject> dayObj = null;
                    if (dayOfWeek == DayOfWeek.Monday)
                    {
                        dayObj = tAdherence.PatientDrug.Days.Monday;
                    }
                    else if (dayOfWeek == DayOfWeek.Tuesday)
                    {
                        dayObj = tAdherence.PatientDrug.Days.Tuesday;
                    }
                    else if (dayOfWeek == DayOfWeek.Wednesday)
                    {
                        dayObj = tAdherence.PatientDrug.Days.Wednesday;
                    }
                    else if (dayOfWeek == DayOfWeek.Thursday)
                    {
                        dayObj = tAdherence.PatientDrug.Days.Thursday;
                    }
                    else if (dayOfWeek == DayOfWeek.Friday)
                    {
                        dayObj = tAdherence.PatientDrug.Days.Friday;
                    }
                    else if (dayOfWeek == DayOfWeek.Saturday)
                    {
                        dayObj = tAdherence.PatientDrug.Days.Saturday;
                    }
                    else if (dayOfWeek == DayOfWeek.Sunday)
                    {
                        dayObj = tAdherence.PatientDrug.Days.Sunday;
                    }

                    // A weekday with no list adds no expected doses.
                    if(dayObj != null)
                    {
                        toTakeTherapyForDay += dayObj.Count;
                    }

                    // Each time entry marked Taken counts as one dose taken.
                    foreach (var t in tAdherence.Times)
                    {
                        if (t.Taken)
                        {
                            tookTherapyForDay += 1;
                        }
                    }
                }
            }

            // Without a matching record both totals stay 0, so the day returns -1 here if it is
            // before the account's creation, and otherwise at the zero check below.
            if(foundInAdherence == false)
            {
                if (DateTime.ParseExact(day, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) < App.CurrentUser.CreatedAt)
                {
                    return -1;
                }
            }
            
            // A day with nothing scheduled counts as neither kept nor missed.
            if (toTakeTherapyForDay == 0)
            {
                return -1;
            }
            
            // The counts must be exactly equal: 2 expected and 1 taken returns 0, and so do 2
            // expected and 3 taken.
            if (toTakeTherapyForDay == tookTherapyForDay)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// Sets the total caption and starts the chain at mood with rows, checks and showAll turned
        /// on.
        /// </summary>
        async void ShowTotalBadge(bool addRow, bool justCheckNotifications = false)
        {
            pointsTxt.Text = "Traguardi totali";

            ShowMoodBadge(true, true, true);
        }

        /// <summary>
        /// The styles are put in Resources before CreateBadge runs, because it looks them up there.
        /// </summary>
        private void InitializeComponent ()
        {
            var resources = new ResourceDictionary ();

            resources.Add ("labelNotify", new Style (typeof (Label)) {
                Setters = {
                    new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
                    new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center },
                    new Setter { Property = Label.FontSizeProperty, Value = 14d },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex ("#fb5b64") },
                    new Setter { Property = Label.FontFamilyProperty, Value = new DynamicResource ("K-Bold") }
                }
            });

            resources.Add ("labelStatus", new Style (typeof (Label)) {
                Setters = {
                    new Setter { Property = Label.FontSizeProperty, Value = 14d },
                    new Setter { Property = Label.FontFamilyProperty, Value = new DynamicResource ("K-Bold") },
                    new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
                    new Setter { Property = View.MarginProperty, Value = new Thickness (0, -15, 0, 0) },
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex ("#1b72f6") }
                }
            });

            // An X of 1 with the proportional X flag puts the 24×24 bubble at the right edge of
            // the badge image; a corner radius of 12, half its size, makes it round.
            resources.Add ("wrapperLabelNotify", new Style (typeof (PancakeView)) {
                Setters = {
                    new Setter { Property = AbsoluteLayout.LayoutFlagsProperty, Value = AbsoluteLayoutFlags.XProportional },
                    new Setter { Property = AbsoluteLayout.LayoutBoundsProperty, Value = new Rectangle (1, 5, 24, 24) },
                    new Setter { Property = PancakeView.HasShadowProperty, Value = true },
                    new Setter { Property = PancakeView.CornerRadiusProperty, Value = new CornerRadius (12) },
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex ("#ffffff") },
                    new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness (5) }
                }
            });

            // The badge image is placed at the top-left of its AbsoluteLayout, with a fixed size
            // of 80 by 88.
            resources.Add ("imgBadge", new Style (typeof (Image)) {
                Setters = {
                    new Setter { Property = AbsoluteLayout.LayoutFlagsProperty, Value = AbsoluteLayoutFlags.None },
                    new Setter { Property = AbsoluteLayout.LayoutBoundsProperty, Value = new Rectangle (0, 0, 80, 88) }
                }
            });

            Resources = resources;

            // Total starts at full opacity because it is the tile InitPage selects; it uses a
            // PancakeView wrapper while the others use Frame.
            sl_total = CreateBadge ("Galtadex.Assets.images.badgeTotal.png", "Totali", 1, OnBadgeClick_Total, new PancakeView (), out num_total);
            sl_mood = CreateBadge ("Galtadex.Assets.images.badgeUmor.png", "Umore", 0.5, OnBadgeClick_Mood, new Frame (), out num_mood);
            sl_adherence = CreateBadge ("Galtadex.Assets.images.badgeAdherence.png", "Aderenza", 0.5, OnBadgeClick_Adherence, new Frame (), out num_adherence);
            sl_app = CreateBadge ("Galtadex.Assets.images.badgeApp.png", "Utilizzo app", 0.5, OnBadgeClick_App, new Frame (), out num_app);
            sl_activity = CreateBadge ("Galtadex.Assets.images.badgeActivity.png", "Attività", 0.5, OnBadgeClick_Activity, new Frame (), out num_activity);
            // The activity tile is hidden, but its handler can still be reached through the
            // CheckBadgeActivity message.
            sl_activity.IsVisible = false;
            sl_spont = CreateBadge ("Galtadex.Assets.images.badgePersonal.png", "Personali", 0.5, OnBadgeClick_Spont, new Frame (), out num_spont);

            // The values set here take precedence over the same properties in the labelStatus
            // style.
            pointsTxt = new Label {
                Style = (Style)resources["labelStatus"],
                FontSize = 16,
                TextColor = Color.FromHex ("#333333"),
                Margin = new Thickness (0, 0, 0, 10),
                Text = "Traguardi totali"
            };

            rowsContainer = new StackLayout ();

            // The layout is the intro text, two rows of three tiles, then a section with the
            // heading, a divider and the row container.
            Content = new ScrollView {
                Content = new StackLayout {
                    Spacing = 15,
                    Children = {
                        new StackLayout {
                            // The key has to be defined in the application-level resources.
                            Style = AppStyle ("sectionContent"),
                            Children = {
                                new Label {
                                    HorizontalTextAlignment = TextAlignment.Center,
                                    Text = "In questa pagina trovi tutti i traguardi raggiunti, i badge che hai sbloccato e potrai vedere a che livelllo ti trovi nelle varie aree."
                                },
                                new StackLayout {
                                    Orientation = StackOrientation.Horizontal,
                                    Spacing = 10,
                                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                                    Margin = new Thickness (0, 10, 0, 10),
                                    Children = { sl_total, sl_mood, sl_adherence }
                                },
                                new StackLayout {
                                    Orientation = StackOrientation.Horizontal,
                                    Spacing = 10,
                                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                                    Margin = new Thickness (0, 0, 0, 10),
                                    Children = { sl_app, sl_activity, sl_spont }
                                }
                            }
                        },
                        new StackLayout {
                            Style = AppStyle ("sectionContent"),
                            Children = {
                                pointsTxt,
                                new StackLayout {
                                    Style = AppStyle ("dividerGray"),
                                    Margin = new Thickness (0)
                                },
                                rowsContainer
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Builds one tile: the count label inside the wrapper bubble, laid over the image, with a
        /// caption below. The label is handed back through the out parameter so the category
        /// methods can update the count later. A tap on any part of the tile calls the given
        /// handler.
        /// </summary>
        private StackLayout CreateBadge (string image, string status, double opacity, EventHandler tapped, ContentView wrapper, out Label number)
        {
            // The count reads "-" until a category method sets it.
            number = new Label {
                Style = (Style)Resources["labelNotify"],
                Text = "-"
            };

            wrapper.Style = (Style)Resources["wrapperLabelNotify"];
            wrapper.Content = number;

            var badgeImage = new Image {
                Style = (Style)Resources["imgBadge"],
                Source = (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = image }).ProvideValue (null)
            };

            var badge = new StackLayout {
                Opacity = opacity,
                Children = {
                    new AbsoluteLayout { Children = { badgeImage, wrapper } },
                    new Label {
                        Style = (Style)Resources["labelStatus"],
                        Text = status
                    }
                }
            };

            var tap = new TapGestureRecognizer ();
            tap.Tapped += tapped;
            badge.GestureRecognizers.Add (tap);

            return badge;
        }

        /// <summary>
        /// Looks up a Style from the application-wide resources rather than this view's own
        /// resources.
        /// </summary>
        private static Style AppStyle (string key)
        {
            return (Style)Application.Current.Resources[key];
        }
    }
}
