/*
 * Builds a view that lists the current user's open goals, followed by badge rows that each show
 * the tier reached and the next target. LoadNotCompletedGoals clears the container and adds one
 * row per open goal. It then starts a chain in which each badge method appends its rows and, when
 * showAll is set, calls the next: mood and survey counts, therapy adherence streak, consecutive
 * app use, and walked distance. The chain is made of async void calls that are not awaited, so the
 * goal-list method returns before badge rows appear, and rows land in the shared rowsContainer in
 * the order the chain reaches them. ShowNextGoals must run first because it fills patientId and
 * profileResponse, which the later methods read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient.Popup;
using Galtadex.Views.Patient.Profile.Controls;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GoalsAchieved : ContentView
    {
        /// <summary>
        /// Copied from the current user in ShowNextGoals and passed to the mood, survey and
        /// adherence requests; it stays zero until that method has run.
        /// </summary>
        private int patientId;
        /// <summary>
        /// Profile fetched in ShowNextGoals. The mood, app-use and walking badge methods read
        /// experience points, consecutive access days and total steps from it, so they must run
        /// after it is assigned.
        /// </summary>
        private GetProfileResponse profileResponse;

        public GoalsAchieved()
        {
            // Must come before loading, because rowsContainer and the other XAML elements exist
            // only after InitializeComponent.
            InitializeComponent();

            // The subscription held by this view lets other screens reload this list by
            // sending "ForceUpdateGoalListEvent".
            MessagingCenter.Subscribe<App>(this, "ForceUpdateGoalListEvent", (sender) =>
            {
                // The subscriber type is App, so only messages sent with an App instance as sender
                // reach this handler; each one clears and rebuilds the whole list, badge rows
                // included.
                LoadNotCompletedGoals();
            });

            // Starts the first load at construction; the method is async void, so the constructor
            // returns before the request completes.
            LoadNotCompletedGoals();

        }

        /// <summary>
        /// Button handler: first sends hideMenu with this view as sender so subscribers can react,
        /// then pushes the add-goal popup with animation, passing "spont" and false.
        /// </summary>
        public async void OpenAddGoal(object sender, EventArgs e)
        {
            MessagingCenter.Send<GoalsAchieved>(this, "hideMenu");

            await PopupNavigation.PushAsync(new PopupAddGoal("spont", false), true);
        }        
        
        /// <summary>
        /// Opens the same popup with "all" and true and, unlike OpenAddGoal, sends no hideMenu
        /// message.
        /// </summary>
        public async void OpenAddGoalFromMenu()
        {
            await PopupNavigation.PushAsync(new PopupAddGoal("all", true), true);
        }

        /// <summary>
        /// Visualizza l'elenco degli obiettivi
        /// </summary>
        public async void LoadNotCompletedGoals()
        {
            // The loading popup is hidden before the result is checked, so it closes on both
            // success and failure.
            await App.ShowLoadingPopup();
            // Asks for all goals of the current user; the narrowing to open goals happens below,
            // on the client.
            var response = await ApiManager.GetGoalsList(App.CurrentUser.Id, "all");
            await App.HideLoadingPopup();
            if (response.IsSuccessful())
            {
                // Removes rows from the front until none remain, which drops goal rows and badge
                // rows from any earlier load before rebuilding.
                while (rowsContainer.Children.Count != 0)
                {
                    rowsContainer.Children.RemoveAt(0);
                }
                
                foreach (Goal goal in response.Data.Goals)
                {
                    // if not completed and type != assistance
                    if (!goal.Completed && goal.Type != "assistance")
                    {
                        // Goal rows carry the goal's id, while badge rows carry -1 in that
                        // position.
                        RowGoalsAchieved row = new RowGoalsAchieved();
                        row.InitRow(goal.Title, goal.Description, goal.Type, goal.Id);
                        rowsContainer.Children.Add(row);
                    }
                }
                
            }
            else
            {
                // On failure the old rows are left in place; the badge chain below still runs and
                // appends its rows after them.
                await App.Current.MainPage.DisplayAlert("Errore",
                    "Si è verificato un errore nel recupero degli obiettivi, riprovare a breve", "CHIUDI");
            }

            // Runs on both branches and is not awaited, so this method finishes before the badge
            // rows are added.
            ShowNextGoals();
        }

        #region BADGES

        /// <summary>
        /// Sets the shared fields the badge methods need, then starts the chain; the await on
        /// GetProfile ensures profileResponse is assigned before ShowMoodBadge reads it.
        /// </summary>
        private async void ShowNextGoals()
        {
            patientId = App.CurrentUser.Id;
            
            //START BADGE OGGI COME TI SENTI **************************************************************
            profileResponse = await ApiManager.GetProfile();
            
            // All three flags are true. addRow makes rows appear, and showAll passes control on to
            // the adherence, app-use and walking badges in turn.
            ShowMoodBadge(true, true, true);
            // END BADGE OGGI COME TI SENTI ****************************************************************
        }

        /// <summary>
        /// Appends one row at the end of rowsContainer, handing the row the title, the subtitle and
        /// the badge type, with -1 in place of a goal id.
        /// </summary>
        private void AddBadgeRow(string title, string subtitle, string desc, string badgeType)
        {
            RowGoalsAchieved row = new RowGoalsAchieved();
            row.InitRow(title, subtitle, badgeType, -1);
            rowsContainer.Children.Add(row);
        }



        /// <summary>
        /// Adds two badge rows: a mood row from the longest run of days with a mood entry, and a
        /// survey row from the number of surveys. Both ladders test the highest threshold first, so
        /// each adds at most one row. None is added at 100 days or at 25 surveys and above.
        /// </summary>
        private async void ShowMoodBadge(bool addRow, bool justCheckNotifications = false, bool showAll = false)
        {
            // firstDay is the first day of the current year and lastDay the first day of the next,
            // so year holds the next year's number. In year Y, year is Y+1, and the request and
            // scans run through the end of year Y.
            DateTime firstDay = DateTime.ParseExact(DateTime.Now.ToString("yyyy") + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime lastDay = firstDay.AddYears(1);
            string year = lastDay.ToString("yyyy");

            // Fixed start of the scan, matching the start date sent in the request below.
            DateTime dateStartDate = DateTime.ParseExact("2019" + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime dateEndDate = DateTime.ParseExact(year + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);

            var maxDays = 0;

            // Fetches every mood entry from the fixed start to the first day of the next year in
            // one call; the helpers below search this one list day by day.
            var response = await ApiManager.GetMoodsWithEndDate(patientId.ToString(), "2019-01-01", year + "-01-01");

            if (response.IsSuccessful())
            {
                // Backward count of days rated 3 or more, starting at the last day of the current
                // year; stepping back one day keeps the next year's first day out of the scan.
                var lastConsecutiveGoodMoodForPatient = GetLastConsecutiveGoodMoodForPatient(response, dateStartDate, dateEndDate.AddDays(-1), 3);

                // Adds 2 points per day of that streak beyond the first to the stored experience
                // points; GetCalculatedPoints shows the numbers.
                int calculatedPoints = GetCalculatedPoints(profileResponse.Data.User.GamificationData.MoodExperiencePoints, lastConsecutiveGoodMoodForPatient);
                
                
                var MoodLevel = 0;
                // Level kept in the application property store. The cast requires the stored value
                // to be an int, and 0 is used when the key is absent.
                if (Application.Current.Properties.ContainsKey("MoodLevel"))
                {
                    MoodLevel = (int) Application.Current.Properties["MoodLevel"];

                }
                

                // With refValue 1 any positive rating counts, so this is the longest run of days
                // with an entry; days without an entry do not break it. If the request failed,
                // maxDays stays 0 and the lowest tier row is still shown.
                maxDays = GetMaxMoodForPatient(response, dateStartDate, dateEndDate, 1, "maxDays");
            }
            var badgeCounter = 0;
            string firstBadgeDescr = ""; //for notification
            
            // Tiers are checked from the top. For example, maxDays 12 fails 50, 30 and 15, matches
            // 10, and adds that branch's row, whose subtitle names the next target. 100 or more
            // adds no row, and anything below 3, including 0, reaches the last branch.
            if (maxDays < 100)
            {
                if (maxDays >= 50)
                {
                    if (addRow)
                    {
                        AddBadgeRow("OGGI COME TI SENTI", "Registra il tuo umore 100 volte\n", "50 giorni", "mood");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "50 giorni consecutivi OGGI COME TI SENTI";
                    }
                }
                else if (maxDays >= 30)
                {
                    if (addRow)
                    {
                        AddBadgeRow("OGGI COME TI SENTI","Registra il tuo umore 50 volte\n", "30 giorni", "mood");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "30 giorni consecutivi OGGI COME TI SENTI";
                    }
                }
                else if (maxDays >= 15)
                {
                    if (addRow)
                    {
                        AddBadgeRow("OGGI COME TI SENTI","Registra il tuo umore 30 volte\n", "15 giorni", "mood");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "15 giorni consecutivi OGGI COME TI SENTI";
                    }
                }
                else if (maxDays >= 10)
                {
                    if (addRow)
                    {
                        AddBadgeRow("OGGI COME TI SENTI","Registra il tuo umore 15 volte\n", "10 giorni", "mood");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "10 giorni consecutivi OGGI COME TI SENTI";
                    }
                }
                else if (maxDays >= 5)
                {
                    if (addRow)
                    {
                        AddBadgeRow("OGGI COME TI SENTI","Registra il tuo umore 10 volte\n", "5 giorni", "mood");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "5 giorni consecutivi OGGI COME TI SENTI";
                    }
                }
                else if (maxDays >= 3)
                {
                    if (addRow)
                    {
                        AddBadgeRow("OGGI COME TI SENTI", "Registra il tuo umore 5 volte\n", "3 giorni", "mood");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "3 giorni consecutivi OGGI COME TI SENTI";
                    }
                }
                else
                {
                    if (addRow)
                    {
                        AddBadgeRow("OGGI COME TI SENTI", "Registra il tuo umore 2 volte\n", "2 giorni", "mood");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "2 giorni consecutivi OGGI COME TI SENTI";
                    }
                }
            }

            // The counter restarts for the survey ladder; firstBadgeDescr is reset too, but only
            // when the survey response succeeds.
            badgeCounter = 0;
            
            // The survey count is the length of the returned list. If this request fails no survey
            // row is added, whereas the mood ladder above still adds a row at 0.
            var surveyresponse = await ApiManager.GetSurveysList(patientId);

            if (surveyresponse.IsSuccessful())
            {
                var surveyCount = surveyresponse.Data.Surveys.Count;
                firstBadgeDescr = "";
                // Same top-down ladder. For example, 7 surveys match the branch for 5 and add the
                // row asking for 10. 0 surveys reach the last branch, and 25 or more add no row.
                if (surveyCount < 25)
                {
                    if (surveyCount >= 20)
                    {
                        if (addRow)
                        {
                            AddBadgeRow("RACCONTAMI DI TE", "Compila il questionario sulla qualità della tua salute 25 volte", "20 volte", "mood");
                        }
                        badgeCounter++;
                        if (firstBadgeDescr == "")
                        {
                            firstBadgeDescr = "20 volte RACCONTAMI DI TE";
                        }
                    }
                    else if (surveyCount >= 15)
                    {
                        if (addRow)
                        {
                            AddBadgeRow("RACCONTAMI DI TE", "Compila il questionario sulla qualità della tua salute 20 volte", "15 volte", "mood");
                        }
                        badgeCounter++;
                        if (firstBadgeDescr == "")
                        {
                            firstBadgeDescr = "15 volte RACCONTAMI DI TE";
                        }
                    }
                    else if (surveyCount >= 12)
                    {
                        if (addRow)
                        {
                            AddBadgeRow("RACCONTAMI DI TE", "Compila il questionario sulla qualità della tua salute 15 volte", "12 volte", "mood");
                        }
                        badgeCounter++;
                        if (firstBadgeDescr == "")
                        {
                            firstBadgeDescr = "12 volte RACCONTAMI DI TE";
                        }
                    }
                    else if (surveyCount >= 10)
                    {
                        if (addRow)
                        {
                            AddBadgeRow("RACCONTAMI DI TE", "Compila il questionario sulla qualità della tua salute 12 volte", "10 volte", "mood");
                        }
                        badgeCounter++;
                        if (firstBadgeDescr == "")
                        {
                            firstBadgeDescr = "10 volte RACCONTAMI DI TE";
                        }
                    }
                    else if (surveyCount >= 5)
                    {
                        if (addRow)
                        {
                            AddBadgeRow("RACCONTAMI DI TE", "Compila il questionario sulla qualità della tua salute 10 volte", "5 volte", "mood");
                        }
                        badgeCounter++;
                        if (firstBadgeDescr == "")
                        {
                            firstBadgeDescr = "5 volte RACCONTAMI DI TE";
                        }
                    }
                    else if (surveyCount >= 3)
                    {
                        if (addRow)
                        {
                            AddBadgeRow("RACCONTAMI DI TE", "Compila il questionario sulla qualità della tua salute 5 volte", "3 volte", "mood");
                        }
                        badgeCounter++;
                        if (firstBadgeDescr == "")
                        {
                            firstBadgeDescr = "3 volte RACCONTAMI DI TE";
                        }
                    }
                    else if (surveyCount >= 1)
                    {
                        if (addRow)
                        {
                            AddBadgeRow("RACCONTAMI DI TE", "Compila il questionario sulla qualità della tua salute 3 volte", "1 volta", "mood");
                        }
                        badgeCounter++;
                        if (firstBadgeDescr == "")
                        {
                            firstBadgeDescr = "1 volta RACCONTAMI DI TE";
                        }
                    }
                    else
                    {
                        if (addRow)
                        {
                            AddBadgeRow("RACCONTAMI DI TE", "Compila il questionario sulla qualità della tua salute 1 volta", "1 volta", "mood");
                        }
                        badgeCounter++;
                        if (firstBadgeDescr == "")
                        {
                            firstBadgeDescr = "1 volta RACCONTAMI DI TE";
                        }
                    }
                }
            }

            // Passes on to the adherence badge only after both mood and survey rows are added,
            // which keeps the badge rows in a fixed order.
            if (showAll)
            {
                ShowAdherenceBadge(true, true, true);
            }

        }

        /// <summary>
        /// Walks backward one day at a time from dateEndDate to the day after dateStartDate,
        /// counting days rated at least refValue. Days rated 0, which GetMoodForDay returns for
        /// future days and days with no entry, are skipped without ending the run. The first day
        /// with a nonzero rating below refValue ends it. Example with refValue 3, newest first: 4,
        /// no entry, 3, 2 gives 2.
        /// </summary>
        private int GetLastConsecutiveGoodMoodForPatient(MoodListResponse response, DateTime dateStartDate, DateTime dateEndDate, int refValue)
        {
            int counter = 0;

            // The condition is strict, so dateStartDate itself is never checked.
            for (DateTime i = dateEndDate.Date; i.Date > dateStartDate; i = i.AddDays(-1))
            {
                var calcDay = GetMoodForDay(response.Data, i.ToString("yyyy-MM-dd"));

                if (calcDay >= refValue)
                {
                    counter++;
                }
                else if (calcDay == 0)
                {
                    continue;
                }
                else
                {
                    return counter;
                }
            }
            return counter;
        }

        /// <summary>
        /// Walks forward from dateStartDate to the day before dateEndDate, tracking the current run
        /// of days rated at least refValue and the longest run seen. A 0 rating leaves the run
        /// unchanged; only a nonzero rating below refValue resets it. Example with refValue 3: 4,
        /// no entry, 3, 1, 5 gives max 2 and timesGoodMood 3.
        /// </summary>
        private int GetMaxMoodForPatient(MoodListResponse response, DateTime dateStartDate, DateTime dateEndDate, int refValue, string whatReturn)
        {
            int max = 0;
            int counter = 0;
            int timesGoodMood = 0;
            for (DateTime i = dateStartDate; i.Date < dateEndDate.Date; i = i.AddDays(1))
            {
                var calcDay = GetMoodForDay(response.Data, i.ToString("yyyy-MM-dd"));

                if (calcDay >= refValue)
                {
                    timesGoodMood++;
                    counter++;

                    if (counter > max)
                    {
                        max = counter;
                    }
                }
                else if (calcDay != 0)
                {
                    counter = 0;
                }
            }

            // Both "maxDays" and "timesGoodMood" return max; any other value returns
            // timesGoodMood, the count of all qualifying days.
            if (whatReturn == "maxDays")
            {
                return max;
            }
            else if (whatReturn == "timesGoodMood")
            {
                return max;
            }

            return timesGoodMood;
        }

        /// <summary>
        /// Returns the rating of the first mood entry whose date, formatted as yyyy-MM-dd, equals
        /// day, or 0 when none matches. Days after the current moment also give 0. Today's midnight
        /// is earlier than now, so today is still looked up. Each call scans the whole list, so a
        /// full scan costs days times entries comparisons.
        /// </summary>
        private int GetMoodForDay(MoodListData allMoods, string day)
        {
            var dateParse = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);

            if (dateParse > DateTime.Now)
            {
                return 0;
            }

            foreach (var drugPlan in allMoods.Moods)
            {
                if (drugPlan.Date.ToString("yyyy-MM-dd") == day)
                {
                    return drugPlan.Rating;
                }
            }
            return 0;
        }


        /// <summary>
        /// Adds one row for the longest run of days on which every planned dose was taken, then
        /// passes on to the app-use badge when showAll is set. Its date range and request follow
        /// the same pattern as ShowMoodBadge.
        /// </summary>
        private async void ShowAdherenceBadge(bool addRow, bool justCheckNotifications = false, bool showAll = false)
        {
            DateTime firstDay = DateTime.ParseExact(DateTime.Now.ToString("yyyy") + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime lastDay = firstDay.AddYears(1);
            string year = lastDay.ToString("yyyy");

            DateTime dateStartDate = DateTime.ParseExact("2019" + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime dateEndDate = DateTime.ParseExact(year + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);


            var maxDays = 0;

            // If this request fails, maxDays stays 0 and the lowest row is still added.
            var response = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(patientId, "2019-01-01", year + "-01-01");

            if (response.IsSuccessful())
            {

                maxDays = GetMaxAdherenceForPatient(response, dateStartDate, dateEndDate);

            }

            var badgeCounter = 0;
            string firstBadgeDescr = ""; //for notification
            string TitleBadge = "ADESIONE AL TRATTAMENTO";
            // Same top-down ladder as the mood badge. For example, maxDays 4 skips 50, 30, 15 and
            // 10, matches 3, and adds the row asking for 10 days. At 100 or more no row is added.
            if (maxDays < 100)
            {
                if (maxDays >= 50)
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Stai seguendo bene la tua terapia per 100 giorni", "50 giorni", "adherence");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "2 giorni di " + TitleBadge;
                    }
                }
                else if (maxDays >= 30)
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Stai seguendo bene la tua terapia per 50 giorni", "30 giorni", "adherence");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "2 giorni di " + TitleBadge;
                    }
                }
                else if (maxDays >= 15)
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Stai seguendo bene la tua terapia per 30 giorni'", "15 giorni", "adherence");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "2 giorni di " + TitleBadge;
                    }
                }
                else if (maxDays >= 10)
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Stai seguendo bene la tua terapia per 15 giorni", "10 giorni", "adherence");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "2 giorni di " + TitleBadge;
                    }
                }
                else if (maxDays >= 3)
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Stai seguendo bene la tua terapia per 10 giorni", "3 giorni", "adherence");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "2 giorni di " + TitleBadge;
                    }
                }
                else if (maxDays >= 2)
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Stai seguendo bene la tua terapia per 3 giorni", "2 giorni", "adherence");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "2 giorni di " + TitleBadge;
                    }
                }
                else
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Segui bene la tua terapia per 2 giorni", "2 giorni", "adherence");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "2 giorni di " + TitleBadge;
                    }
                }
            }

            if (showAll)
            {
                ShowAppBadge(true, true, true);
            }
        }

        /// <summary>
        /// Longest run of days for which IsAdherenceForDay gives 1. A 0 resets the run, while -1
        /// (nothing planned, before registration, or a future day) leaves it as it is. Example: 1,
        /// 1, -1, 1, 0, 1 gives 3.
        /// </summary>
        private int GetMaxAdherenceForPatient(TherapeuticAdherenceResponse response, DateTime dateStartDate, DateTime dateEndDate)
        {
            int max = 0;
            int counter = 0;
            for (DateTime i = dateStartDate; i.Date < dateEndDate.Date; i = i.AddDays(1))
            {
                var isAdherence = IsAdherenceForDay(response.Data, i.ToString("yyyy-MM-dd"));

                if(isAdherence == 1)
                {
                    counter++;

                    if (counter > max)
                    {
                        max = counter;
                    }
                }
                else if (isAdherence == 0)// if false reset, if -1 no
                {
                    counter = 0;
                }
            }
            return max;
        }

        /// <summary>
        /// Counts backward from dateEndDate to the day after dateStartDate, returning the count as
        /// soon as a day gives 0; days giving -1 are passed over. Example, newest first: -1, 1, 1,
        /// 0, 1 gives 2.
        /// </summary>
        private int GetLastConsecutiveAdherenceForPatient(TherapeuticAdherenceResponse response, DateTime dateStartDate, DateTime dateEndDate)
        {
            int max = 0;
            int counter = 0;
            for (DateTime i = dateEndDate.Date; i.Date > dateStartDate; i = i.AddDays(-1))
            {
                var isAdherence = IsAdherenceForDay(response.Data, i.ToString("yyyy-MM-dd"));

                if (isAdherence == 1)
                {
                    counter++;

                    if (counter > max)
                    {
                        max = counter;
                    }
                }
                else if (isAdherence == 0)// if false reset and exit, if -1 no
                {
                    return counter;
                }
                
            }
            return counter;
        }

        /// <summary>
        /// Returns 1 when the day's taken doses equal its planned doses, 0 when they differ, and -1
        /// when the day does not count. A day does not count if it lies in the future, has no
        /// records and falls before the user's creation, or has nothing planned.
        /// </summary>
        private int IsAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day)
        {
            var dateParse = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);

            if (dateParse > DateTime.Now)
            { 
                return -1;
            }

            bool found = false;
            var plannedDrug = 0;
            var takenDrug = 0;
            // Every record dated on day adds to the totals, so several drugs on one day are
            // summed. Planned doses are the entries in that record's drug schedule for its
            // weekday, and taken doses are its times marked taken. Example: two Monday records
            // with 2 and 1 Monday entries give 3 planned; 3 taken gives 1, 2 taken gives 0.
            foreach (var adherence in allAdhrences.TherapeuticAdherences)
            {
                if (adherence.Date.ToString("yyyy-MM-dd") == day)
                {
                    found = true;
                    var dow = adherence.Date.DayOfWeek;

                    List<DayDrugObject> dayDrugs = null;
                    if (dow == DayOfWeek.Monday)
                    {
                        dayDrugs = adherence.PatientDrug.Days.Monday;
                    }
                    else if (dow == DayOfWeek.Tuesday)
                    {
                        dayDrugs = adherence.PatientDrug.Days.Tuesday;
                    }
                    else if (dow == DayOfWeek.Wednesday)
                    {
                        dayDrugs = adherence.PatientDrug.Days.Wednesday;
                    }
                    else if (dow == DayOfWeek.Thursday)
                    {
                        dayDrugs = adherence.PatientDrug.Days.Thursday;
                    }
                    else if (dow == DayOfWeek.Friday)
                    {
                        dayDrugs = adherence.PatientDrug.Days.Friday;
                    }
                    else if (dow == DayOfWeek.Saturday)
                    {
                        dayDrugs = adherence.PatientDrug.Days.Saturday;
                    }
                    else if (dow == DayOfWeek.Sunday)
                    {
                        dayDrugs = adherence.PatientDrug.Days.Sunday;
                    }

                    // A weekday with no list adds nothing to planned, but that record's taken
                    // times are still counted.
                    if (dayDrugs != null)
                    {
                        plannedDrug = plannedDrug + dayDrugs.Count;
                    }
                    
                    foreach (var time in adherence.Times)
                    {
                        if (time.Taken == true)
                        {
                            takenDrug++;
                        }
                        
                    }
                }
            }

            // Without records, days before the account's creation are excluded here. Later days
            // without records also end with plannedDrug 0 and so give -1.
            if (!found && DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture) < App.CurrentUser.CreatedAt)
            {
                return -1;
            }
            else
            {
                // Nothing planned makes the day neutral. Only exact equality counts as adherent,
                // so more taken times than planned entries also gives 0.
                if (plannedDrug == 0)
                {
                    return -1;
                }
                else if (plannedDrug == takenDrug)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Adds one row from the consecutive-day access count stored in the profile, then passes on
        /// to the walking badge when showAll is set.
        /// </summary>
        private async void ShowAppBadge(bool addRow, bool justCheckNotifications = false, bool showAll = false)
        {
            var lastConsecutiveDaysAccess = profileResponse.Data.User.LastConsecutiveDaysAccess;

            // A missing value is treated as 1 day, which falls into the lowest tier. int.Parse
            // accepts only integer text; anything else raises FormatException.
            var daysInsieme = 1;
            if (lastConsecutiveDaysAccess != null)
            {
                daysInsieme = int.Parse(lastConsecutiveDaysAccess);
            }

            var badgeCounter = 0;
            var TitleBadge = "INSIEME";
            string firstBadgeDescr = "";
            // For example, daysInsieme 12 matches the 10 branch and adds the row asking for 15
            // days. Values of 1, 0 or below reach the last branch, and 100 or more adds no row.
            if (daysInsieme < 100)
            {
                if (daysInsieme >= 50)
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Utilizza questa per 100 giorni consecutivi", "50 giorni", "app");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "50 giorni " + TitleBadge;
                    }
                }
                else if (daysInsieme >= 30)
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Utilizza questa per 50 giorni consecutivi", "30 giorni", "app");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "30 giorni " + TitleBadge;
                    }
                }
                else if (daysInsieme >= 15)
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Utilizza questa per 30 giorni consecutivi", "15 giorni", "app");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "15 giorni " + TitleBadge;
                    }
                }
                else if (daysInsieme >= 10)
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Utilizza questa per 15 giorni consecutivi", "10 giorni", "app");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "10 giorni " + TitleBadge;
                    }
                }
                else if (daysInsieme >= 3)
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Utilizza questa per 10 giorni consecutivi", "3 giorni", "app");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "3 giorni " + TitleBadge;
                    }
                }
                else if (daysInsieme >= 2)
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Utilizza questa per 3 giorni consecutivi", "2 giorni", "app");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "2 giorni " + TitleBadge;
                    }
                }
                else
                {
                    if (addRow)
                    {
                        AddBadgeRow(TitleBadge, "Utilizza questa per 2 giorni consecutivi", "2 giorni", "app");
                    }
                    badgeCounter++;
                    if (firstBadgeDescr == "")
                    {
                        firstBadgeDescr = "2 giorni " + TitleBadge;
                    }
                }
            }

            if (showAll)
            {
                ShowActivitiesBadge(true, true, true);
            }
        }

        /// <summary>
        /// Adds 2 points per consecutive day beyond the first. A 40-point total with a 3-day run
        /// gives 40 + 2*2 = 44; a run of 0 gives 38, since the formula then subtracts 2.
        /// </summary>
        private int GetCalculatedPoints(int pointsSinceNow, int lastConsecutiveDaysAccess)
        {
            return pointsSinceNow + 2 * (lastConsecutiveDaysAccess - 1);
        }

        /// <summary>
        /// Integer division by 30: 95 points give level 3 and 29 give 0. C# truncates toward zero,
        /// so -29 also gives 0.
        /// </summary>
        private int GetLevelForPoints(int points)
        {
            int level;
            level = (points / 30);
            return level;
        }

        /// <summary>
        /// Points within the current level: 95 gives 5. In C# a negative input leaves a negative
        /// remainder (-7 gives -7), which is clamped to 0.
        /// </summary>
        private int GetPointsAdaptedForLevel(int points)
        {
            int pointsAdapted;
            pointsAdapted = points % 30;
            if (pointsAdapted < 0)
            {
                return 0;
            }
            else
            {
                return pointsAdapted;
            }
        }


        /// <summary>
        /// Adds two walking rows: one from the best single entry in the stored step list and one
        /// from the profile's lifetime step total. Each ladder tests the highest distance first, so
        /// it adds at most one row, and none at the top tier. This is the last method in the chain.
        /// </summary>
        private async void ShowActivitiesBadge(bool addRow, bool justCheckNotifications = false, bool showAll = false)
        {
            // Restores the lists from the application property store, where they are kept as JSON
            // text; when a key is absent, whatever App already holds is used.
            if (Application.Current.Properties.ContainsKey("ActivityDatesList"))
            {
                App.ActivityDatesList = JsonConvert.DeserializeObject<List<string>>(Application.Current.Properties["ActivityDatesList"].ToString());
            }
            if (Application.Current.Properties.ContainsKey("ActivityStepsList"))
            {
                App.ActivityStepsList = JsonConvert.DeserializeObject<List<int>>(Application.Current.Properties["ActivityStepsList"].ToString());
            }

            var maxSteps = 0;
            // With an empty dates list maxSteps stays 0, giving 0 km and the lowest row.
            if (App.ActivityDatesList.Count > 0)
            {
                // Steps are read at the same index as each date, so ActivityStepsList needs at
                // least as many items as ActivityDatesList or the indexer throws.
                for (int i = 0; i < App.ActivityDatesList.Count; i++)
                {
                    var steps = App.ActivityStepsList[i];
                    if (steps > maxSteps)
                    {
                        maxSteps = steps;
                    }
                }
            }


            // 0.0008 km per step: for example, 12,500 steps give 10 km.
            var calculatedKm = maxSteps * 0.0008f;

            var badgeCounter = 0;
            var TitleBadge = "CAMMINATA";
            string firstBadgeDescr = "";
            // For example, 10 km fails every threshold from 42 down to 15, matches 10, and adds
            // the row asking for 15 km. 42 km or more adds no row, and under 2 km reaches the last
            // branch.
            if (calculatedKm >= 42)
            {
                badgeCounter++;
            }
            else if (calculatedKm >= 30)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("30 KM DI "+TitleBadge, "Percorri 42 Km", "30 km", "activity");
                }
                if (firstBadgeDescr == "")
                {
                    firstBadgeDescr = "30 Km DI " + TitleBadge;
                }
            }
            else if (calculatedKm >= 21)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("21 KM DI " + TitleBadge, "Percorri 30 Km", "Mezza maratona", "activity");
                }
                if (firstBadgeDescr == "")
                {
                    firstBadgeDescr = "21 Km DI " + TitleBadge;
                }
            }
            else if (calculatedKm >= 15)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("15 KM DI " + TitleBadge, "Percorri 21 Km", "15 km", "activity");
                }
                if (firstBadgeDescr == "")
                {
                    firstBadgeDescr = "15 Km DI " + TitleBadge;
                }
            }
            else if (calculatedKm >= 10)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("10 KM DI " + TitleBadge, "Percorri 15 Km", "10 km", "activity");
                }
                if (firstBadgeDescr == "")
                {
                    firstBadgeDescr = "10 Km DI " + TitleBadge;
                }
            }
            else if (calculatedKm >= 5)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("5 KM DI " + TitleBadge, "Percorri 10 Km", "5 km", "activity");
                }
                if (firstBadgeDescr == "")
                {
                    firstBadgeDescr = "5 Km DI " + TitleBadge;
                }
            }
            else if (calculatedKm >= 3)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("3 KM DI " + TitleBadge, "Percorri 5 Km", "3 km", "activity");
                }
                if (firstBadgeDescr == "")
                {
                    firstBadgeDescr = "3 Km DI " + TitleBadge;
                }
            }
            else if (calculatedKm >= 2)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("2 KM DI " + TitleBadge, "Percorri 3 Km", "2 km", "activity");
                }
                if (firstBadgeDescr == "")
                {
                    firstBadgeDescr = "2 Km DI " + TitleBadge;
                }
            }
            else 
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("2 KM DI " + TitleBadge, "Percorri 2 Km", "2 km", "activity");
                }
                if (firstBadgeDescr == "")
                {
                    firstBadgeDescr = "2 Km DI " + TitleBadge;
                }
            }



            // Lifetime total from the profile, read as text. Null counts as 0 steps, and int.Parse
            // raises FormatException on non-integer text.
            var totalSteps = profileResponse.Data.User.TotalSteps;
            var intCount = 0;
            if (totalSteps != null)
            {
                intCount = int.Parse(totalSteps);
            }

            // Same factor as above: for example, 150,000 steps give 120 km.
            var calculatedOutKm = intCount * 0.0008f;

            var badgeCounterOut = 0;
            TitleBadge = "OUTDOOR";
            string firstBadgeDescrOut = "";
            // For example, 120 km fails 1300, 650 and 250, matches 100, and adds the 100 km row.
            // 1300 km or more adds no row, and under 5 km gets the same row as the 5 km tier.
            if (calculatedOutKm >= 1300)
            {
                badgeCounter++;
            }
            else if (calculatedOutKm >= 650)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("650 KM " + TitleBadge, "Percorri 650 Km in totale", "650 km mezza distanza Italia", "activity");
                }
                badgeCounterOut++;
                if (firstBadgeDescrOut == "")
                {
                    firstBadgeDescrOut = "650 Km Outdoor";
                }
            }
            else if (calculatedOutKm >= 250)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("250 KM " + TitleBadge, "Percorri 250 Km in totale", "250 km", "activity");
                }
                badgeCounterOut++;
                if (firstBadgeDescrOut == "")
                {
                    firstBadgeDescrOut = "250 Km Outdoor";
                }
            }
            else if (calculatedOutKm >= 100)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("100 KM " + TitleBadge, "Percorri 100 Km in totale", "100 km", "activity");
                }
                badgeCounterOut++;
                if (firstBadgeDescrOut == "")
                {
                    firstBadgeDescrOut = "100 Km Outdoor";
                }
            }
            else if (calculatedOutKm >= 50)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("50 KM " + TitleBadge, "Percorri 50 Km in totale", "50 km", "activity");
                }
                badgeCounterOut++;
                if (firstBadgeDescrOut == "")
                {
                    firstBadgeDescrOut = "50 Km Outdoor";
                }
            }
            else if (calculatedOutKm >= 25)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("25 KM " + TitleBadge, "Percorri 25 Km in totale", "25 km", "activity");
                }
                badgeCounterOut++;
                if (firstBadgeDescrOut == "")
                {
                    firstBadgeDescrOut = "25 Km Outdoor";
                }
            }
            else if (calculatedOutKm >= 10)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("10 KM " + TitleBadge, "Percorri 10 Km in totale", "10 km", "activity");
                }
                badgeCounterOut++;
                if (firstBadgeDescrOut == "")
                {
                    firstBadgeDescrOut = "10 Km Outdoor";
                }
            }
            else if (calculatedOutKm >= 5)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("5 KM " + TitleBadge, "Percorri 5 Km in totale", "5 km", "activity");
                }
                badgeCounterOut++;
                if (firstBadgeDescrOut == "")
                {
                    firstBadgeDescrOut = "5 Km Outdoor";
                }
            }
            else
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("5 KM " + TitleBadge, "Percorri 5 Km in totale", "5 km", "activity");
                }
                badgeCounterOut++;
                if (firstBadgeDescrOut == "")
                {
                    firstBadgeDescrOut = "5 Km Outdoor";
                }
            }
        }
        #endregion

    }
}
