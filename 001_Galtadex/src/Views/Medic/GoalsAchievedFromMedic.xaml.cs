/*
 * Builds the medic's read-only list of the badges a patient has earned, as rows appended to
 * rowsContainer. The constructor starts a chain of async void steps, and each step adds one group
 * of rows and then calls the next one. The groups come in this order: mood streak and survey
 * count, therapy adherence streak, access streak and time since registration, kilometres walked,
 * completed activity goals, and completed spontaneous goals. Each step reduces its data to one
 * number and tests it against thresholds from highest to lowest, so every milestone at or below
 * that number gets its own row, highest first. The data comes from ApiManager or from the patient
 * User. The two patient fields are the only state the steps share, and the last step shows
 * noTargetsLabel when no row was added.
 */
using Galtadex.Controls;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient.Profile.Controls;
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GoalsAchievedFromMedic : ContentPage
    {
        #region Fields
        /// <summary>
        /// Copied from the patient in the constructor and sent as the patient key with every
        /// ApiManager request in this page.
        /// </summary>
        int patientId;
        /// <summary>
        /// Patient whose badges are listed; its CreatedAt, LastConsecutiveDaysAccess and TotalSteps
        /// are read directly rather than fetched.
        /// </summary>
        User patient;
        #endregion
        #region Constructor

        /// <summary>
        /// _patient must not be null, since its Id is read at once.
        /// </summary>
        public GoalsAchievedFromMedic(User _patient)
        {
            // Must run before the chain starts: it builds rowsContainer and noTargetsLabel from
            // the XAML, and the badge steps write to both.
            InitializeComponent();

            // Both fields are set before ShowMoodBadge is called because the chained steps read
            // them after their awaits.
            patient = _patient;
            patientId = _patient.Id;

            // ShowMoodBadge is async void and not awaited, so the constructor returns at once and
            // rows appear as each request completes; passing true makes every step in the chain
            // add its rows.
            ShowMoodBadge(true);
        }
        #endregion
        #region BadgeMetod

        /// <summary>
        /// Creates one RowGoalsFinish, fills it through InitRow with the four strings, and appends
        /// it, so rows appear in the order of the calls. The badgeType values passed in this file
        /// are mood, adherence, app, activity and spont.
        /// </summary>
        private void AddBadgeRow(string title, string subtitle, string desc, string badgeType)
        {
            RowGoalsFinish row = new RowGoalsFinish();
            row.InitRow(title, subtitle, desc, badgeType);
            rowsContainer.Children.Add(row);
        }

        /// <summary>
        /// First step of the chain. It finds the longest run of days with a mood rating of at least
        /// 1 between the fixed start date and the start of next year, and it adds a row for each
        /// streak milestone reached. It then counts surveys and does the same, then hands off to
        /// ShowAdherenceBadge with the same addRow.
        /// </summary>
        async void ShowMoodBadge(bool addRow)
        {
            // MOOD BATCH
            DateTime dateCurrent = DateTime.ParseExact(DateTime.Now.ToString("yyyy") + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            // If the clock is in year Y this holds Y+1, so the window ends at 1 January of next
            // year and includes all of the current year.
            string dateNextYear = dateCurrent.AddYears(1).ToString("yyyy");

            // Fixed start of the day scan; the same text is sent in the request below, so the two
            // must change together.
            DateTime dateStartDate = DateTime.ParseExact("2019-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            // Exclusive end of the day loop in GetMaxMoodForPatient, matching the end string sent
            // to the server.
            DateTime dateEndDate = DateTime.ParseExact(dateNextYear + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);

            // Stays 0 if the request fails, so no mood rows are added, but the chain still goes on
            // to surveys and the later steps.
            int maxDays = 0;
            MoodListResponse response = await ApiManager.GetMoodsWithEndDate(patientId.ToString(), "2019-01-01", dateNextYear + "-01-01");

            if (response.IsSuccessful())
            {
                // refValue 1 means any rating of 1 or more extends a streak; 'maxDays' asks for
                // the longest run rather than the total count of good days.
                maxDays = GetMaxMoodForPatient(response, dateStartDate, dateEndDate, 1, "maxDays");
            }

            int badgeCounter = 0;
            // The thresholds are separate ifs, not else-ifs, so a streak earns every lower
            // milestone too. For example, maxDays 12 adds the 10, 5, 3 and 2 day rows, in that
            // order.
            if (maxDays >= 100)
            {
                // Rows are only added when addRow is true; the constructor passes true and each
                // step passes it on unchanged.
                if (addRow)
                {
                    AddBadgeRow("100 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 100 volte e hai guadagnato la medaglia '100 giorni consecutivi Oggi come ti senti'", "100 giorni", "mood");
                }
                badgeCounter++;
            }

            if (maxDays >= 50)
            {
                if (addRow)
                {
                    AddBadgeRow("50 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 50 volte e hai guadagnato la medaglia '50 giorni consecutivi Oggi come ti senti'", "50 giorni", "mood");
                }
                badgeCounter++;
            }

            if (maxDays >= 30)
            {
                if (addRow)
                {
                    AddBadgeRow("30 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 30 volte e hai guadagnato la medaglia '30 giorni consecutivi Oggi come ti senti'", "30 giorni", "mood");
                }
                badgeCounter++;
            }

            if (maxDays >= 15)
            {
                if (addRow)
                {
                    AddBadgeRow("15 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 15 volte e hai guadagnato la medaglia '15 giorni consecutivi Oggi come ti senti'", "15 giorni", "mood");
                }
                badgeCounter++;
            }

            if (maxDays >= 10)
            {
                if (addRow)
                {
                    AddBadgeRow("10 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 10 volte e hai guadagnato la medaglia '10 giorni consecutivi Oggi come ti senti'", "10 giorni", "mood");
                }
                badgeCounter++;
            }

            if (maxDays >= 5)
            {
                if (addRow)
                {
                    AddBadgeRow("5 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 5 volte e hai guadagnato la medaglia '5 giorni consecutivi Oggi come ti senti'", "5 giorni", "mood");
                }
                badgeCounter++;
            }
            if (maxDays >= 3)
            {
                if (addRow)
                {
                    AddBadgeRow("3 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 3 volte e hai guadagnato la medaglia '3 giorni consecutivi Oggi come ti senti'", "3 giorni", "mood");
                }
                badgeCounter++;
            }

            // The lowest mood milestone is 2 days, so a streak of 1 earns no row.
            if (maxDays >= 2)
            {
                if (addRow)
                {
                    AddBadgeRow("2 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 2 volte e hai guadagnato la medaglia '2 giorni consecutivi Oggi come ti senti'", "2 giorni", "mood");
                }
                badgeCounter++;
            }

            //SURVEYS
            badgeCounter = 0;
            // Survey badges use the total number of surveys returned, with no date window and no
            // streak; a failed request skips this group only.
            var surveysResponse = await ApiManager.GetSurveysList(patientId);
            if (surveysResponse.IsSuccessful())
            {
                // Count of the survey list. For example, 11 surveys add the 10, 5, 3 and 1 rows.
                var maxSurveys = surveysResponse.Data.Surveys.Count;
                if (maxSurveys >= 25)
                {
                    if (addRow)
                    {
                        // Survey rows reuse the 'mood' badge type.
                        AddBadgeRow("25 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 25 volte e hai guadagnato la medaglia 'Raccontami di te 25 volte'", "25 volte", "mood");
                    }
                    badgeCounter++;
                }

                if (maxSurveys >= 20)
                {
                    if (addRow)
                    {
                        AddBadgeRow("20 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 20 volte e hai guadagnato la medaglia 'Raccontami di te 20 volte'", "20 volte", "mood");
                    }
                    badgeCounter++;
                }

                if (maxSurveys >= 15)
                {
                    if (addRow)
                    {
                        AddBadgeRow("15 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 15 volte e hai guadagnato la medaglia 'Raccontami di te 15 volte'", "15 volte", "mood");
                    }
                    badgeCounter++;
                }

                if (maxSurveys >= 12)
                {
                    if (addRow)
                    {
                        AddBadgeRow("12 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 12 volte e hai guadagnato la medaglia 'Raccontami di te 12 volte'", "12 volte", "mood");
                    }
                    badgeCounter++;
                }

                if (maxSurveys >= 10)
                {
                    if (addRow)
                    {
                        AddBadgeRow("10 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 10 volte e hai guadagnato la medaglia 'Raccontami di te 10 volte'", "10 volte", "mood");
                    }
                    badgeCounter++;
                }

                if (maxSurveys >= 5)
                {
                    if (addRow)
                    {
                        AddBadgeRow("5 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 5 volte e hai guadagnato la medaglia 'Raccontami di te 5 volte'", "5 volte", "mood");
                    }
                    badgeCounter++;
                }

                if (maxSurveys >= 3)
                {
                    if (addRow)
                    {
                        AddBadgeRow("3 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 3 volte e hai guadagnato la medaglia 'Raccontami di te 3 volte'", "3 volte", "mood");
                    }
                    badgeCounter++;
                }

                // The lowest survey milestone is 1, so a single survey earns a row.
                if (maxSurveys >= 1)
                {
                    if (addRow)
                    {
                        AddBadgeRow("1 volta RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 1 volta e hai guadagnato la medaglia 'Raccontami di te 1 volta'", "1 volta", "mood");
                    }
                    badgeCounter++;
                }
            }
            // Reached only after both awaited requests above have completed, which keeps adherence
            // rows below the mood and survey rows.
            ShowAdherenceBadge(addRow);
        }

        /// <summary>
        /// Walks every day from dateStartDate up to, but not including, dateEndDate and looks up
        /// each day's rating. A rating of refValue or more extends the current run and may raise
        /// the best run. A nonzero rating below refValue resets the run. A 0, meaning no entry or a
        /// future day, leaves the run unchanged, so gaps neither break nor lengthen a streak.
        /// 'maxDays' and 'timesGoodMood' both return the best run; any other string returns the
        /// count of days that met refValue.
        /// </summary>
        private int GetMaxMoodForPatient(MoodListResponse response, DateTime dateStartDate, DateTime dateEndDate, int refValue, string whatReturn)
        {
            // Best run seen so far.
            int maxMinInRowsTotal = 0;
            // Length of the run ending on the current day.
            int maxMinInRowWithRefValue = 0;
            // Days meeting refValue anywhere in the range; returned only when whatReturn matches
            // neither named option.
            int timesIHasGoodMect = 0;
            // Compares dates only, so a time part on dateEndDate adds no extra day. Each day scans
            // the whole mood list, so the work grows with the day count times the number of moods.
            for (DateTime date = dateStartDate; date.Date < dateEndDate.Date; date = date.AddDays(1))
            {
                var res = GetMoodForDay(response.Data, date.ToString("yyyy-MM-dd"));
                if (res >= refValue)
                {
                    timesIHasGoodMect++;
                    maxMinInRowWithRefValue++;
                    if (maxMinInRowWithRefValue > maxMinInRowsTotal)
                    {
                        maxMinInRowsTotal = maxMinInRowWithRefValue;
                    }
                }
                else if (res != 0)
                {
                    // Example with refValue 1: ratings 3, 2, no entry, 4, a nonzero value below 1,
                    // then 5 give runs 1, 2, 2, 3, 0, 1, so the best run is 3.
                    maxMinInRowWithRefValue = 0;
                }
            }
            if (whatReturn == "maxDays")
            {
                return maxMinInRowsTotal;
            }
            else if (whatReturn == "timesGoodMood")
            {
                return maxMinInRowsTotal;
            }
            else
            {
                return timesIHasGoodMect;
            }
        }

        /// <summary>
        /// Returns the rating of the first mood whose date formats to day. It returns 0 for a day
        /// later than now or a day with no mood. Today still counts, because its midnight is
        /// earlier than the current time.
        /// </summary>
        private int GetMoodForDay(MoodListData allMoods, string day)
        {
            // The callers build day with the same yyyy-MM-dd format, so this exact parse matches.
            DateTime d = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (d > DateTime.Now)
            {
                return 0;
            }
            foreach (Mood mood in allMoods.Moods)
            {
                // Matches on calendar-date text only, so the mood's time of day is ignored; when
                // several moods share a day, the first in the list wins.
                if (mood.Date.ToString("yyyy-MM-dd") == day)
                {
                    return mood.Rating;
                }
            }
            return 0;
        }

        /// <summary>
        /// Second step. It uses the same window as ShowMoodBadge to find the longest run of days on
        /// which the doses taken matched the doses scheduled, adds one row per milestone from 100
        /// down to 2 days, and then calls ShowAppBadge.
        /// </summary>
        async void ShowAdherenceBadge(bool addRow)
        {
            //ADHRENCE
            DateTime dateCurrent = DateTime.ParseExact(DateTime.Now.ToString("yyyy") + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            string dateNextYear = dateCurrent.AddYears(1).ToString("yyyy");
            // Start and end must stay in step with the strings in the request below, as in
            // ShowMoodBadge.
            DateTime dateStartDate = DateTime.ParseExact("2019-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime dateEndDate = DateTime.ParseExact(dateNextYear + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);

            // Left at 0 when the request fails, so no adherence rows are added.
            int maxDays = 0;
            TherapeuticAdherenceResponse responseAdherence = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(patientId, "2019-01-01", dateNextYear + "-01-01");

            if (responseAdherence.IsSuccessful())
            {
                maxDays = GetMaxAdherenceForPatient(responseAdherence, dateStartDate, dateEndDate);
            }

            int badgeCounter = 0;
            string titleAdherance = "ADESIONE AL TRATTAMENTO";
            // This list has no 5-day milestone, unlike the mood list. For example, a run of 7 adds
            // only the 3 and 2 day rows.
            if (maxDays >= 100)
            {
                if (addRow)
                {
                    // All adherence rows share one title and differ only in subtitle and day text.
                    AddBadgeRow(titleAdherance, "Stai seguendo bene la tua terapia da 100 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "100 giorni", "adherence");
                }
                badgeCounter++;
            }

            if (maxDays >= 50)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAdherance, "Stai seguendo bene la tua terapia da 50 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "50 giorni", "adherence");
                }
                badgeCounter++;
            }

            if (maxDays >= 30)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAdherance, "Stai seguendo bene la tua terapia da 30 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "30 giorni", "adherence");
                }
                badgeCounter++;
            }

            if (maxDays >= 15)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAdherance, "Stai seguendo bene la tua terapia da 15 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "15 giorni", "adherence");
                }
                badgeCounter++;
            }

            if (maxDays >= 10)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAdherance, "Stai seguendo bene la tua terapia da 10 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "10 giorni", "adherence");
                }
                badgeCounter++;
            }

            if (maxDays >= 3)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAdherance, "Stai seguendo bene la tua terapia da 3 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "3 giorni", "adherence");
                }
                badgeCounter++;
            }

            if (maxDays >= 2)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAdherance, "Stai seguendo bene la tua terapia da 2 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "2 giorni", "adherence");
                }
                badgeCounter++;
            }
            // Runs once the adherence request has finished, so app rows come after adherence rows.
            ShowAppBadge(addRow);
        }

        /// <summary>
        /// Longest run of days for which IsAdherenceForDay returns 1. A 0 day resets the run. A -1
        /// day (future, before registration with no entry, or nothing scheduled) is passed over
        /// without breaking it. For example, 1, 1, -1, 1, 0, 1 gives runs 1, 2, 2, 3, 0, 1 and a
        /// result of 3.
        /// </summary>
        private int GetMaxAdherenceForPatient(TherapeuticAdherenceResponse response, DateTime dateStartDate, DateTime dateEndDate)
        {
            int maxMinInRowsTotal = 0;
            int maxMinInRowWithRefValue = 0;
            // Same date-only loop as the mood scan, with one pass over all adherence entries for
            // each day.
            for (DateTime date = dateStartDate; date.Date < dateEndDate.Date; date = date.AddDays(1))
            {
                var res = IsAdherenceForDay(response.Data, date.ToString("yyyy-MM-dd"));
                if (res == 1)
                {
                    maxMinInRowWithRefValue++;
                    if (maxMinInRowWithRefValue > maxMinInRowsTotal)
                    {
                        maxMinInRowsTotal = maxMinInRowWithRefValue;
                    }
                }
                else if (res == 0)
                {
                    maxMinInRowWithRefValue = 0;
                }
            }
            return maxMinInRowsTotal;
        }

        //Return 1 for adherence, =0 for no adherence, = -1 if nothing has been requested
        private int IsAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day)
        {
            // Future days return -1, so they never touch the run. For other days, the method
            // totals, over every entry dated day, the doses scheduled for that weekday and the
            // doses marked taken.
            DateTime d = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (d > DateTime.Now)
            {
                return -1;
            }
            // Scheduled doses summed across every entry on the day; several entries on one day add
            // up.
            int maxAdherences = 0;
            // Doses marked Taken across those same entries.
            int takenAdheranceMade = 0;
            bool dayFound = false;
            foreach (TherapeuticAdherences t in allAdhrences.TherapeuticAdherences)
            {
                if (t.Date.ToString("yyyy-MM-dd") == day)
                {
                    dayFound = true;
                    // The schedule is picked by the weekday of the entry's own Date, which is the
                    // same calendar day as day.
                    DayOfWeek response = t.Date.DayOfWeek;
                    System.Collections.Generic.List<DayDrugObject> dayArray = null;
                    if (response == DayOfWeek.Monday)
                    {
                        dayArray = t.PatientDrug.Days.Monday;
                    }
                    else if (response == DayOfWeek.Tuesday)
                    {
                        dayArray = t.PatientDrug.Days.Tuesday;
                    }
                    else if (response == DayOfWeek.Wednesday)
                    {
                        dayArray = t.PatientDrug.Days.Wednesday;
                    }
                    else if (response == DayOfWeek.Thursday)
                    {
                        dayArray = t.PatientDrug.Days.Thursday;
                    }
                    else if (response == DayOfWeek.Friday)
                    {
                        dayArray = t.PatientDrug.Days.Friday;
                    }
                    else if (response == DayOfWeek.Saturday)
                    {
                        dayArray = t.PatientDrug.Days.Saturday;
                    }
                    else if (response == DayOfWeek.Sunday)
                    {
                        dayArray = t.PatientDrug.Days.Sunday;
                    }
                    // A null list for that weekday adds no scheduled doses.
                    if (dayArray != null)
                    {
                        maxAdherences = maxAdherences + dayArray.Count;
                    }

                    //Get times that i have taken
                    foreach (Models.WS.Time time in t.Times)
                    {
                        // Counts every taken time on the entry, whatever the weekday schedule
                        // lists.
                        if (time.Taken)
                        {
                            takenAdheranceMade++;
                        }
                    }
                }
            }

            // A day with no entry before the patient's CreatedAt is not held against them. A day
            // with no entry also has no scheduled doses, so it ends as -1 below as well.
            if (!dayFound && d < patient.CreatedAt)
            {
                return -1;
            }

            // A day with nothing scheduled is neutral. Otherwise the day counts only when taken
            // equals scheduled exactly: 2 scheduled and 2 taken gives 1, 2 scheduled and 1 taken
            // gives 0, and 3 taken against 2 scheduled also gives 0.
            if (maxAdherences == 0)
            {
                return -1;
            }
            else if (maxAdherences == takenAdheranceMade)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Third step, with no request. The 'INSIEME' group comes from the stored
        /// consecutive-access count, and the 'IN CONTATTO' group comes from whole days since
        /// registration. It then calls ShowActivitiesBadge.
        /// </summary>
        async void ShowAppBadge(bool addRow)
        {
            //LOGIN DAYS
            string lastConsecutiveDayValue = patient.LastConsecutiveDaysAccess;
            // Defaults to 1 when no value is stored. That is below the lowest milestone of 2, so
            // no INSIEME row is added.
            int maxDays = 1;
            if (lastConsecutiveDayValue != null)
            {
                // int.Parse needs plain integer text; any other value throws here, and the later
                // steps are not reached.
                maxDays = int.Parse(lastConsecutiveDayValue);
            }

            string titleAppInside = "INSIEME";
            int badgeCounter = 0;
            if (maxDays >= 100)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Con 100 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "100 giorni", "app");
                }
                badgeCounter++;
            }

            if (maxDays >= 50)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Con 50 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "50 giorni", "app");
                }
                badgeCounter++;
            }

            if (maxDays >= 30)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Con 30 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "30 giorni", "app");
                }
                badgeCounter++;
            }

            if (maxDays >= 15)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Con 15 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "15 giorni", "app");
                }
                badgeCounter++;
            }

            if (maxDays >= 10)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Con 10 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "10 giorni", "app");
                }
                badgeCounter++;
            }

            if (maxDays >= 3)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Con 3 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "3 giorni", "app");
                }
                badgeCounter++;
            }

            if (maxDays >= 2)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Con 2 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "2 giorni", "app");
                }
                badgeCounter++;
            }
            badgeCounter = 0;
            // Registration time; the difference to now is counted in whole days.
            DateTime dateSignIn = patient.CreatedAt;
            // The cast drops the fraction. For example, 200.7 days gives 200, which adds the 6
            // mesi, 3 mesi, 1 mese, 2 settimane and 1 settimana rows.
            var totalDays = (int)(DateTime.Now - dateSignIn).TotalDays;

            titleAppInside = "IN CONTATTO";
            // Fixed day counts stand in for the periods: 365 for a year, 183 for six months, 90
            // for three months, 31 for one month, and 14 and 7 for the weeks.
            if (totalDays >= 365)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Ti sei registrato su questa app da 1 anno e hai guadagnato la medaglia 'In Contatto'", "1 anno", "app");
                }
                badgeCounter++;
            }

            if (totalDays >= 183)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Ti sei registrato su questa app da 6 mesi e hai guadagnato la medaglia 'In Contatto'", "6 mesi", "app");
                }
                badgeCounter++;
            }

            if (totalDays >= 90)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Ti sei registrato su questa app da 3 mesi e hai guadagnato la medaglia 'In Contatto'", "3 mesi", "app");
                }
                badgeCounter++;
            }

            if (totalDays >= 31)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Ti sei registrato su questa app da 1 mese e hai guadagnato la medaglia 'In Contatto'", "1 mese", "app");
                }
                badgeCounter++;
            }

            if (totalDays >= 14)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Ti sei registrato su questa app da 2 settimane e hai guadagnato la medaglia 'In Contatto'", "2 settimane", "app");
                }
                badgeCounter++;
            }

            if (totalDays >= 7)
            {
                if (addRow)
                {
                    AddBadgeRow(titleAppInside, "Ti sei registrato su questa app da 1 settimana e hai guadagnato la medaglia 'In Contatto'", "1 settimana", "app");
                }
                badgeCounter++;
            }
            // This step has no await, so the next step runs straight away within the same call.
            ShowActivitiesBadge(addRow);
        }

        /// <summary>
        /// Fourth step. It turns the patient's stored total steps into kilometres, adds one row per
        /// distance milestone from 1300 km down to 5 km, and then starts
        /// LoadCompletedActivitiesGoals.
        /// </summary>
        async void ShowActivitiesBadge(bool addRow)
        {
            //ACTIVITIES KM

            float strllenght = 0.0008f;
            // TotalSteps is stored as text. The factor above, 0.0008 km per step, means 0.8 m per
            // step.
            string patientStepString = patient.TotalSteps;
            int patientSteps = 0;
            if (patientStepString != null)
            {
                // Same int.Parse rule as the access count: non-integer text throws. Null leaves 0
                // steps, and no rows are added.
                patientSteps = int.Parse(patientStepString);
            }
            // Example: 20000 steps give 16 km, which adds the 10 km and 5 km rows. The 1300 km row
            // needs 1,625,000 steps.
            float dkmWalked = (float)patientSteps * strllenght;
            int badgeCounter = 0;

            string titleKm = "OUTDOOR";
            if (dkmWalked >= 1300)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("1300 KM " + titleKm, "Hai percorso 1300 Km in totale e hai guadagnato la medaglia '1300 Km Outdoor'", "1300 km lunghezza Italia", "activity");
                }
                badgeCounter++;
            }

            if (dkmWalked >= 650)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("650 KM " + titleKm, "Hai percorso 650 Km in totale e hai guadagnato la medaglia '650 Km Outdoor'", "650 km mezza distanza Italia", "activity");
                }
                badgeCounter++;
            }

            if (dkmWalked >= 250)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("250 KM " + titleKm, "Hai percorso 250 Km in totale e hai guadagnato la medaglia '250 Km Outdoor'", "250 km", "activity");
                }
                badgeCounter++;
            }

            if (dkmWalked >= 100)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("100 KM " + titleKm, "Hai percorso 100 Km in totale e hai guadagnato la medaglia '100 Km Outdoor'", "100 km", "activity");
                }
                badgeCounter++;
            }

            if (dkmWalked >= 50)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("50 KM " + titleKm, "Hai percorso 50 Km in totale e hai guadagnato la medaglia '50 Km Outdoor'", "50 km", "activity");
                }
                badgeCounter++;
            }

            if (dkmWalked >= 25)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("25 KM " + titleKm, "Hai percorso 25 Km in totale e hai guadagnato la medaglia '25 Km Outdoor'", "25 km", "activity");
                }
                badgeCounter++;
            }

            if (dkmWalked >= 10)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("10 KM " + titleKm, "Hai percorso 10 Km in totale e hai guadagnato la medaglia '10 Km Outdoor'", "10 km", "activity");
                }
                badgeCounter++;
            }

            if (dkmWalked >= 5)
            {
                badgeCounter++;
                if (addRow)
                {
                    AddBadgeRow("5 KM " + titleKm, "Hai percorso 5 Km in totale e hai guadagnato la medaglia '5 Km Outdoor'", "5 km", "activity");
                }
                badgeCounter++;
            }

            // Runs with no await before it, so the goal request starts as soon as the distance
            // rows are added.
            LoadCompletedActivitiesGoals(addRow);
        }

        /// <summary>
        /// Fifth step. It fetches the patient's 'activity' goals behind the loading popup and adds
        /// one row per completed goal, using the goal's own title and description. It then adds
        /// milestone rows for the number completed and calls LoadCompletedSpontaneousGoals.
        /// </summary>
        async void LoadCompletedActivitiesGoals(bool addRow)
        {
            // The popup covers only the request; it is hidden before any row of this group is
            // added.
            await App.ShowLoadingPopup();
            GoalsListResponse response = await ApiManager.GetGoalsList(patientId, "activity");
            await App.HideLoadingPopup();
            // Stays 0 after a failed request, so this group adds neither per-goal nor milestone
            // rows.
            int completedGoalCounter = 0;
            if (response.IsSuccessful())
            {
                // Per-goal rows are added first, so they sit above this group's milestone rows.
                foreach (Goal g in response.Data.Goals)
                {
                    if (g.Completed)
                    {
                        completedGoalCounter++;
                        if (addRow)
                        {
                            AddBadgeRow("PER SENTIRSI IN FORMA", g.Title, g.Description, "activity");
                        }
                    }
                }
            }

            string titleInForm = "PER SENTIRSI IN FORMA";
            int badgeCounter = 0;
            // Example: 12 completed goals add 12 goal rows, then the 10, 5, 3 and 1 training rows.
            if (completedGoalCounter >= 100)
            {
                if (addRow)
                {
                    AddBadgeRow("100 allenamenti " + titleInForm, "Hai fatto 100 allenamenti e hai guadagnato la medaglia '100 allenamenti Per sentirsi in forma'", "100 allenamenti", "activity");
                }
                badgeCounter++;
            }

            if (completedGoalCounter >= 50)
            {
                if (addRow)
                {
                    AddBadgeRow("50 allenamenti " + titleInForm, "Hai fatto 50 allenamenti e hai guadagnato la medaglia '50 allenamenti Per sentirsi in forma'", "50 allenamenti", "activity");
                }
                badgeCounter++;
            }

            if (completedGoalCounter >= 25)
            {
                if (addRow)
                {
                    AddBadgeRow("25 allenamenti " + titleInForm, "Hai fatto 25 allenamenti e hai guadagnato la medaglia '25 allenamenti Per sentirsi in forma'", "25 allenamenti", "activity");
                }
                badgeCounter++;
            }

            if (completedGoalCounter >= 20)
            {
                if (addRow)
                {
                    AddBadgeRow("20 allenamenti " + titleInForm, "Hai fatto 20 allenamenti e hai guadagnato la medaglia '20 allenamenti Per sentirsi in forma'", "20 allenamenti", "activity");
                }
                badgeCounter++;
            }

            if (completedGoalCounter >= 10)
            {
                if (addRow)
                {
                    AddBadgeRow("10 allenamenti " + titleInForm, "Hai fatto 10 allenamenti e hai guadagnato la medaglia '10 allenamenti Per sentirsi in forma'", "10 allenamenti", "activity");
                }
                badgeCounter++;
            }

            if (completedGoalCounter >= 5)
            {
                if (addRow)
                {
                    AddBadgeRow("5 allenamenti " + titleInForm, "Hai fatto 5 allenamenti e hai guadagnato la medaglia '5 allenamenti Per sentirsi in forma'", "5 allenamenti", "activity");
                }
                badgeCounter++;
            }

            if (completedGoalCounter >= 3)
            {
                if (addRow)
                {
                    AddBadgeRow("3 allenamenti " + titleInForm, "Hai fatto 3 allenamenti e hai guadagnato la medaglia '3 allenamenti Per sentirsi in forma'", "3 allenamenti", "activity");
                }
                badgeCounter++;
            }

            if (completedGoalCounter >= 1)
            {
                if (addRow)
                {
                    AddBadgeRow("1 allenamento " + titleInForm, "Hai fatto 1 allenamento e hai guadagnato la medaglia '1 allenamento Per sentirsi in forma'", "1 allenamento", "activity");
                }
                badgeCounter++;
            }
            // Last call in the chain; it starts only after this step's request has finished.
            LoadCompletedSpontaneousGoals(addRow);
        }

        /// <summary>
        /// Final step. It follows the same pattern as the activity goals, but for 'spontaneous'
        /// goals, with the 'spont' badge type and a lowest milestone of 2. It then decides whether
        /// to show the empty-state label.
        /// </summary>
        async void LoadCompletedSpontaneousGoals(bool addRow)
        {
            await App.ShowLoadingPopup();
            GoalsListResponse response = await ApiManager.GetGoalsList(patientId, "spontaneous");
            await App.HideLoadingPopup();
            int completedGoalCounter = 0;
            if (response.IsSuccessful())
            {
                foreach (Goal g in response.Data.Goals)
                {
                    if (g.Completed)
                    {
                        completedGoalCounter++;
                        if (addRow)
                        {
                            // One row per completed goal, titled with the group name and filled
                            // with the goal's own title and description.
                            AddBadgeRow("ATTIVITA' PERSONALI", g.Title, g.Description, "spont");
                        }
                    }
                }
            }

            string titlePersAttivit = "ATTIVITA' PERSONALI";
            int badgeCounter = 0;

            // Milestones are 100, 50, 25, 15, 10, 5, 3 and 2, so one completed goal gets its own
            // row but no milestone row.
            if (completedGoalCounter >= 100)
            {
                if (addRow)
                {
                    AddBadgeRow("100 " + titlePersAttivit, "Hai concluso 100 attività create da te e hai ottenuto la medaglia '100 Attività personali'", "100 attività", "spont");
                }
                badgeCounter++;
            }

            if (completedGoalCounter >= 50)
            {
                if (addRow)
                {
                    AddBadgeRow("50 " + titlePersAttivit, "Hai concluso 50 attività create da te e hai ottenuto la medaglia '50 Attività personali'", "50 attività", "spont");
                }
                badgeCounter++;
            }
            if (completedGoalCounter >= 25)
            {
                if (addRow)
                {
                    AddBadgeRow("25 " + titlePersAttivit, "Hai concluso 25 attività create da te e hai ottenuto la medaglia '25 Attività personali'", "25 attività", "spont");
                }
                badgeCounter++;
            }
            if (completedGoalCounter >= 15)
            {
                if (addRow)
                {
                    AddBadgeRow("15 " + titlePersAttivit, "Hai concluso 15 attività create da te e hai ottenuto la medaglia '15 Attività personali'", "15 attività", "spont");
                }
                badgeCounter++;
            }

            if (completedGoalCounter >= 10)
            {
                if (addRow)
                {
                    AddBadgeRow("10 " + titlePersAttivit, "Hai concluso 10 attività create da te e hai ottenuto la medaglia '10 Attività personali'", "10 attività", "spont");
                }
                badgeCounter++;
            }

            if (completedGoalCounter >= 5)
            {
                if (addRow)
                {
                    AddBadgeRow("5 " + titlePersAttivit, "Hai concluso 5 attività create da te e hai ottenuto la medaglia '5 Attività personali'", "5 attività", "spont");
                }
                badgeCounter++;
            }
            if (completedGoalCounter >= 3)
            {
                if (addRow)
                {
                    AddBadgeRow("3 " + titlePersAttivit, "Hai concluso 3 attività create da te e hai ottenuto la medaglia '3 Attività personali'", "3 attività", "spont");
                }
                badgeCounter++;
            }
            if (completedGoalCounter >= 2)
            {
                if (addRow)
                {
                    AddBadgeRow("2 " + titlePersAttivit, "Hai concluso 2 attività create da te e hai ottenuto la medaglia '2 Attività personali'", "2 attività", "spont");
                }
                badgeCounter++;
            }

            // Checked only here because this is the last step that adds rows. A count of zero
            // means every group in the chain added nothing, so noTargetsLabel is made visible;
            // nothing in this page hides it again.
            if (rowsContainer.Children.Count == 0)
            {
                noTargetsLabel.IsVisible = true;
            }
        }
        #endregion
    }
}
