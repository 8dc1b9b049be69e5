/*
 * Loads and shows a patient's statistics for a "week", "month" or "year" period: the average mood,
 * the percentage of fully adherent days, and the titles of completed spontaneous goals. ShowStats
 * stores the period name and starts async void loaders without awaiting them, so each one calls
 * ApiManager and fills its own label or container in whatever order it finishes. Adherence is
 * scored day by day through isAdherenceForDay. The stored viewName is later passed to the chart
 * pages opened by the two detail click handlers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Models;
using Galtadex.Utils;
using Galtadex.Models.WS;

namespace Galtadex.Views.Patient.Stats
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatsGroupedView : ContentView
    {
        /// <summary>
        /// Period key written by ShowStats and read by the detail handlers. Only "week", "month"
        /// and "year" start the mood and adherence loads; any other value loads only the goals.
        /// </summary>
        public string viewName;

        public StatsGroupedView()
        {
            InitializeComponent();
        }

        public void ShowStats(string _viewName)
        {
            viewName = _viewName;

            // Mood start dates are 7 days back for week, 365 days back for year, and the first day
            // of the current month for month, all in yyyy-MM-dd.
            if (viewName == "week")
            {
                GetMoods(App.CurrentUser.Id, GetDateDayAgo(7), 1);
            }
            else if (viewName == "month")
            {
                int month = DateTime.Today.Month;
                string monthStr =  month.ToString();
                // Pads single-digit months so the string keeps the yyyy-MM-dd shape: month 3 gives
                // "03", so the string reads yyyy-03-01.
                if (month < 10)
                {
                    monthStr = "0" + month.ToString();
                }
                string monthDate = DateTime.Today.Year.ToString() + "-" + monthStr + "-01";

                GetMoods(App.CurrentUser.Id, monthDate, 2);
            }
            else if (viewName == "year")
            {
                GetMoods(App.CurrentUser.Id, GetDateDayAgo(365), 3);
            }


            if (viewName == "week")
            {
                GetAdherenceForPatient(App.CurrentUser.Id, 7, 1);
            }
            else if (viewName == "month")
            {
                // Month uses today's day number as the day count. On the 5th, the days checked are
                // the four earlier days of this month plus the last day of the previous month. Day
                // is at least 1, so the later division never gets a zero divisor.
                GetAdherenceForPatient(App.CurrentUser.Id, DateTime.Now.Day, 2);
            }
            else if (viewName == "year")
            {
                GetAdherenceForPatient(App.CurrentUser.Id, 365, 3);
            }


            // Goals load for every period value, including unrecognised ones.
            LoadCompletedSpontaneousGoals();
        }

        #region Moods
        /// <summary>
        /// Returns the date a given number of days before today, in the yyyy-MM-dd form that the
        /// API takes and that isAdherenceForDay compares against.
        /// </summary>
        string GetDateDayAgo(int days)
        {
            DateTime sevenDaysAgo = DateTime.Today.AddDays(-days);
            return sevenDaysAgo.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// refNum 1, 2 and 3 match week, month and year as passed by ShowStats and choose how the
        /// average is shown. The average covers every mood returned since dateAgo.
        /// </summary>
        private async void GetMoods(int patientId, string dateAgo, int refNum)
        {
            MoodListResponse response = await ApiManager.GetMoods(patientId.ToString(), dateAgo);

            if (response.IsSuccessful())
            {
                int moodCountGrData = 0;
                int totMoodValueGrData = 0;
                foreach (var mood in response.Data.Moods)
                {
                    totMoodValueGrData += mood.Rating;
                    moodCountGrData++;
                }
                float moodValueGrData = 0;
                if (moodCountGrData != 0)
                {
                    // The total is cast to float so the average keeps its fraction: ratings 3
                    // and 4 give 3.5. With no moods it stays 0.
                    moodValueGrData = (float)totMoodValueGrData / moodCountGrData;
                }

                if (refNum == 1)
                {
                    // float.ToString uses the current culture, so the decimal separator follows
                    // the device settings.
                    moodLabel.Text = moodValueGrData.ToString();
                }
                else if (refNum == 2)
                {
                    // In the month view, no moods (average 0) or an average below 1 shows
                    // "N.D." instead of a number.
                    if (moodValueGrData < 1)
                    {
                        moodLabel.Text = "N.D.";
                    }
                    else
                    {
                        moodLabel.Text = moodValueGrData.ToString();
                    }
                }
                else if (refNum == 3)
                {
                    moodLabel.Text = moodValueGrData.ToString();
                }


            }
            else
            {
                // On a failed request the label keeps its previous text and only an alert is
                // shown.
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }
        #endregion

        #region Adherence
        /// <summary>
        /// Requests adherence from daysToCalculate days back. Each day from 1 to daysToCalculate
        /// before today then scores 1 or 0, and today is never included.
        /// </summary>
        private async void GetAdherenceForPatient(int patientId, int daysToCalculate, int refNum)
        {
            string dateAgo = GetDateDayAgo(daysToCalculate);
            TherapeuticAdherenceResponse apiResp = await ApiManager.GetAllTherapeuticAdherence(patientId, dateAgo);

            if (apiResp.IsSuccessful())
            {
                List<string> allDaysList = new List<string>();
                for (int i = 1; i <= daysToCalculate; i++)
                {
                    allDaysList.Add(GetDateDayAgo(i));
                }

                int numDayWithAdherence = 0;

                foreach (var day in allDaysList)
                {
                    numDayWithAdherence += isAdherenceForDay(apiResp.Data, day);
                }

                // Integer division truncates: 5 adherent days out of 7 gives 500 / 7 = 71, shown
                // as "71%".
                int finalResult = (numDayWithAdherence * 100) / (daysToCalculate);

                if (refNum == 1)
                {
                    string finalString = finalResult.ToString() + "%";
                    adhrenceLabel.Text = finalString;
                }
                else if (refNum == 2)
                {
                    string finalString = finalResult.ToString() + "%";
                    adhrenceLabel.Text = finalString;

                    // Only the month view replaces 0% with "N.D."; week and year show "0%".
                    if (finalResult == 0)
                    {
                        adhrenceLabel.Text = "N.D.";
                    }
                }
                else if (refNum == 3)
                {
                    string finalString = finalResult.ToString() + "%";
                    adhrenceLabel.Text = finalString;
                }

            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Returns 1 if the day counts as adherent, otherwise 0. Every entry dated that day adds to
        /// the same totals: tot gets the doses scheduled on that weekday and count gets the times
        /// marked taken. With several drugs on one day, all of their doses must be taken.
        /// </summary>
        private int isAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day)
        {
            int tot = 0;
            int count = 0;

            bool hasEntry = false;
            foreach (var adherenceT in allAdhrences.TherapeuticAdherences)
            {
                if (adherenceT.Date.ToString("yyyy-MM-dd") == day)
                {
                    hasEntry = true;

                    //recupero l'elenco delle assunzioni da fare in quel giorno
                    DayOfWeek pDay = adherenceT.Date.DayOfWeek;
                    // A weekday with no list leaves dayList null, so tot gains nothing from that
                    // entry.
                    List<DayDrugObject> dayList = null;
                    if (pDay == DayOfWeek.Monday)
                    {
                        dayList = adherenceT.PatientDrug.Days.Monday;
                    }
                    else if (pDay == DayOfWeek.Tuesday)
                    {
                        dayList = adherenceT.PatientDrug.Days.Tuesday;
                    }
                    else if (pDay == DayOfWeek.Wednesday)
                    {
                        dayList = adherenceT.PatientDrug.Days.Wednesday;
                    }
                    else if (pDay == DayOfWeek.Thursday)
                    {
                        dayList = adherenceT.PatientDrug.Days.Thursday;
                    }
                    else if (pDay == DayOfWeek.Friday)
                    {
                        dayList = adherenceT.PatientDrug.Days.Friday;
                    }
                    else if (pDay == DayOfWeek.Saturday)
                    {
                        dayList = adherenceT.PatientDrug.Days.Saturday;
                    }
                    else if (pDay == DayOfWeek.Sunday)
                    {
                        dayList = adherenceT.PatientDrug.Days.Sunday;
                    }

                    if (dayList != null)
                    {
                        tot += dayList.Count;
                    }

                    foreach (var timesT in adherenceT.Times)
                    {
                        if (timesT.Taken == true)
                        {
                            count++;
                        }
                    }
                }
            }

            //se non ho un giorno dove il paziente aveva un'assunzione, valuto se lo ho inserito dopo che inserivo la data
            if (hasEntry == false)
            {
                // A day with no entry that falls before the account's creation scores 0. A day
                // with no entry after creation keeps tot and count at 0, so it scores 1 and counts
                // as adherent.
                DateTime pDay = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                if (pDay < App.CurrentUser.CreatedAt)
                {
                    return 0;
                }
            }


            // Requires an exact match. With 3 scheduled and 2 taken it returns 0, and more taken
            // than scheduled also returns 0.
            if (tot == count)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        #endregion

        #region Goales
        /// <summary>
        /// The loading popup covers only the clearing and the request; it is hidden before the
        /// result is checked. If the request fails, or no goal is completed, the placeholder row is
        /// added.
        /// </summary>
        private async void LoadCompletedSpontaneousGoals()
        {
            await App.ShowLoadingPopup();

            // Clear activities
            while (activitiesContainer.Children.Count != 0)
            {
                activitiesContainer.Children.RemoveAt(0);
            }

            GoalsListResponse response = await ApiManager.GetGoalsList(App.CurrentUser.Id, "spontaneous");
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                foreach (Goal goal in response.Data.Goals)
                {
                    if(goal.Completed == true)
                    {
                        this.AddCompletedActivityRow(goal.Title, goal.Description);
                    }

                }
            }

            if (activitiesContainer.Children.Count == 0)
            {
                this.AddCompletedActivityRow("Non ci sono attività", "");
            }
        }

        /// <summary>
        /// Each row is a Label that holds only the title. The placeholder uses this method too, so
        /// it is one of the container's children.
        /// </summary>
        private void AddCompletedActivityRow(string title, string desc)
        {
            Label text_cell = new Label();

            text_cell.Text = title;

            activitiesContainer.Children.Add(text_cell);
        }
        #endregion

        /// <summary>
        /// Opens the adherence charts with the user's id, creation date and the current viewName.
        /// The navigation task is not awaited.
        /// </summary>
        private void OnAdherenceDetailClick(object sender, EventArgs e)
        {
            Navigation.PushAsync(new StatsChartsContainerPage("adherence", App.CurrentUser.Id, App.CurrentUser.CreatedAt, viewName));
        }

        /// <summary>
        /// Same as the adherence handler but opens the mood charts, so it also depends on ShowStats
        /// having set viewName.
        /// </summary>
        private void OnMoodDetailClick(object sender, EventArgs e)
        {
            Navigation.PushAsync(new StatsChartsContainerPage("mood", App.CurrentUser.Id, App.CurrentUser.CreatedAt, viewName));
        }
    }
}
