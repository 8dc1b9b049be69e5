/*
 * Shows a health-activity diary for the period chosen in topSelector: a grid at the top, then rows
 * listing each day's step count and distance, followed by any completed personal goals created on
 * that day. A change of period in the selector calls UpdateBlocks, which redraws the grid, clears
 * the rows and starts a new generation. The user's completed goals are fetched once and kept for
 * later periods. Days are then handled one at a time from newest to oldest: each platform health
 * request calls back into InitiStepsAndKmBlocks, which adds that day's rows and then starts the
 * next day, so only one request is in flight per generation. ExportPDF turns the visible rows into
 * lines for an export page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galtadex.Controls;
using Galtadex.Utils;
using Galtadex.Views.Patient.Profile.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Diary
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetailActivity : ContentPage
    {
        /// <summary>
        /// The day whose steps were last requested; the health callback reads it to label and match
        /// rows, so it must not change while a request is pending.
        /// </summary>
        private DateTime dateForInit;
        /// <summary>
        /// Days still to draw in the current generation, newest first; each finished day pops the
        /// next one from the front.
        /// </summary>
        List<DateTime> daysToElaborate;
        /// <summary>
        /// Completed goals, kept index-aligned with goalsListDates so goalsListDates[i] is the
        /// creation date of goalsList[i].
        /// </summary>
        List<Models.Goal> goalsList;
        List<DateTime> goalsListDates;
        /// <summary>
        /// Set only after a successful fetch, so a failed fetch is retried on the next
        /// UpdateBlocks.
        /// </summary>
        bool goalsListFilled;
        /// <summary>
        /// Bumped on every redraw; a health reply carrying an older value is discarded.
        /// </summary>
        int rowsGeneration;
        public DetailActivity(DateTime startD, DateTime endD, string viewStr)
        {
            InitializeComponent();
            goalsList = new List<Models.Goal>();
            goalsListDates = new List<DateTime>();
            goalsListFilled = false;
            topSelector.Init(startD, endD, viewStr);
            topSelector.callbackUpdateUpdateData = UpdateBlocks;
            // The first draw always takes the single-day grid branch, whatever viewStr was passed
            // to the selector.
            UpdateBlocks("day");
        }
        private void UpdateBlocks(string viewStr)
        {
            if (viewStr == "day")
                gridActivity.Init(topSelector.startDate);
            else
                gridActivity.InitInverval(topSelector.startDate, topSelector.endDate);
            // Bumping before clearing makes any pending reply from the previous period drop out
            // instead of adding rows to the fresh list.
            rowsGeneration++;
            while (rowsContainer.Children.Count > 0)
                rowsContainer.Children.RemoveAt(0);
            if (goalsListFilled)
                UpdateRows();
            else
                LoadCompletedSpontaneousGoals();
        }

        private async void UpdateRows()
        {
            var dateEnd = topSelector.endDate;
            var dateStart = topSelector.startDate;
            // Rebuilt from endDate back to startDate inclusive, comparing dates only; for a
            // seven-day period this gives seven entries, with endDate first.
            daysToElaborate = new List<DateTime>();
            var dateCounter = dateEnd;
            while (dateCounter.Date >= dateStart.Date)
            {
                daysToElaborate.Add(dateCounter);
                dateCounter = dateCounter.AddDays(-1);
            }
            // Only the first day is started here; the rest are chained from InitiStepsAndKmBlocks.
            if (daysToElaborate.Count > 0)
            {
                var dateToShow = daysToElaborate[0];
                daysToElaborate.RemoveAt(0);
                ElaborateRowForDay(dateToShow);
            }
        }
        private async void LoadCompletedSpontaneousGoals()
        {
            await App.ShowLoadingPopup();
            var response = await ApiManager.GetGoalsList(App.CurrentUser.Id, "activity");
            await App.HideLoadingPopup();
            if (response.IsSuccessful())
            {
                // Only completed goals are kept, with the time part stripped from their creation
                // date so they can be matched to a day.
                foreach (var item in response.Data.Goals)
                {
                    if (item.Completed)
                    {
                        goalsList.Add(item);
                        goalsListDates.Add(item.CreatedAt.Date);
                    }
                }
                goalsListFilled = true;
                UpdateRows();
            }
        }
        private void AddBadgeRow(string title, string subtitle, string desc, string badgeType)
        {
            var rowGoal = new RowGoalsFinish();
            rowGoal.InitRow(title, subtitle, desc, badgeType);
            rowsContainer.Children.Add(rowGoal);
        }
        private string GetDistanceText(int steps)
        {
            string distanceStr = "";
            // Uses a comma for decimals and a dot for thousands regardless of device culture.
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo()
            {
                NumberDecimalSeparator = ",",
                NumberGroupSeparator = "."
            };
            float kmPerStep = 0.0008f;
            // The pattern "#,##" renders zero as an empty string, so zero or fewer steps are
            // written as "0" instead. For example, 12345 steps gives "12.345 passi - 9,88 km",
            // since 12345 × 0.0008 = 9.876 km.
            if (steps > 0)
                distanceStr = steps.ToString("#,##", nfi);
            else
                distanceStr = "0";
            distanceStr += " passi - ";
            distanceStr += (steps * kmPerStep).ToString("#,##0.00", nfi);
            distanceStr += " km";
            return distanceStr;
        }
        public void ElaborateRowForDay(DateTime dateToShow)
        {
            dateForInit = dateToShow;
            // On Android, whether Google Fit is installed is taken as the permission answer; on
            // iOS the answer arrives later through a callback. On any other platform nothing
            // happens, so no rows are drawn.
            if (Device.RuntimePlatform == Device.Android)
            {
                var permissionIsGranted = DependencyService.Get<Interfaces.IHealthDataGetter>().IsGoogleFitInstalled();
                OnHealthPermissionGranted(permissionIsGranted);
            }
            else if (Device.RuntimePlatform == Device.iOS)
                DependencyService.Get<Interfaces.IHealthDataGetterIOS>().GetHealthPermissionAsync(OnHealthPermissionGranted);
        }
        private void OnHealthPermissionGranted(bool permissionIsGranted)
        {
            // When the app does not allow health data, the request is skipped and the day chain
            // stops here, leaving the remaining days without rows.
            if (App.CanUseFitSalute() == false)
                permissionIsGranted = false;
            if (permissionIsGranted)
            {
                App.SetUseFitSaluteTrue();
                // The period shown when the request starts; a reply for an earlier period is dropped.
                var generation = rowsGeneration;
                if (Device.RuntimePlatform == Device.iOS)
                    DependencyService.Get<Interfaces.IHealthDataGetterIOS>().GetStepsForDay(steps => InitiStepsAndKmBlocks(steps, generation), dateForInit);
                else if (Device.RuntimePlatform == Device.Android)
                    DependencyService.Get<Interfaces.IHealthDataGetter>().GetStepsForDay(steps => InitiStepsAndKmBlocks(steps, generation), dateForInit);
            }
        }
        private void InitiStepsAndKmBlocks(double steps, int generation)
        {
            // Health callbacks can arrive off the UI thread, so all row changes are made on the
            // main thread.
            Device.InvokeOnMainThreadAsync(() =>
            {
                if (generation != rowsGeneration)
                    return;
                var rowSportActivity = new RowActivity();
                rowSportActivity.SetDistance(GetDistanceText((int)steps));
                rowSportActivity.SetDate(GetItalianTextFromDate(dateForInit));
                rowsContainer.Children.Add(rowSportActivity);
                // Equality with dates stored without a time part means goals are matched only when
                // dateForInit itself has no time part.
                if (goalsListDates.Contains(dateForInit))
                {
                    for (int i = 0; i < goalsListDates.Count; i++)
                    {
                        if (goalsListDates[i] == dateForInit)
                        {
                            var rowActivity = new RowActivity();
                            rowActivity.SetActivityName(goalsList[i].Title);
                            rowActivity.SetDistance(goalsList[i].Description);
                            rowActivity.SetDate(GetItalianTextFromDate(dateForInit));
                            rowActivity.SetPersonalActivityIcon();
                            rowsContainer.Children.Add(rowActivity);
                        }
                    }
                }
                // Starting the next day only after this one's rows are added keeps the rows in
                // newest-first order.
                if (daysToElaborate.Count > 0)
                {
                    var dateToShow = daysToElaborate[0];
                    daysToElaborate.RemoveAt(0);
                    ElaborateRowForDay(dateToShow);
                }
            });
        }

        private string GetItalianTextFromDate(DateTime dt)
        {
            var italianDate = "";
            // Produces "weekday day month" in Italian, with a capitalised weekday, an unpadded day
            // number and a lowercase month.
            italianDate += GetDayWeekToDisplay(dt) + " ";
            italianDate += dt.Day.ToString() + " ";
            italianDate += GetMonthToDisplay(dt.Month);
            return italianDate;
        }
        private string GetDayWeekToDisplay(DateTime dt)
        {
            if (dt.DayOfWeek == DayOfWeek.Monday)
                return "Lunedì";
            if (dt.DayOfWeek == DayOfWeek.Tuesday)
                return "Martedì";
            if (dt.DayOfWeek == DayOfWeek.Wednesday)
                return "Mercoledì";
            if (dt.DayOfWeek == DayOfWeek.Thursday)
                return "Giovedì";
            if (dt.DayOfWeek == DayOfWeek.Friday)
                return "Venerdì";
            if (dt.DayOfWeek == DayOfWeek.Saturday)
                return "Sabato";
            if (dt.DayOfWeek == DayOfWeek.Sunday)
                return "Domenica";
            return "";
        }
        private string GetMonthToDisplay(int month)
        {
            if (month == 1)
                return "gennaio";
            if (month == 2)
                return "febbraio";
            if (month == 3)
                return "marzo";
            if (month == 4)
                return "aprile";
            if (month == 5)
                return "maggio";
            if (month == 6)
                return "giugno";
            if (month == 7)
                return "luglio";
            if (month == 8)
                return "agosto";
            if (month == 9)
                return "settembre";
            if (month == 10)
                return "ottobre";
            if (month == 11)
                return "novembre";
            if (month == 12)
                return "dicembre";
            return "";
        }

        public async void ExportPDF(object sender, System.EventArgs e)
        {
            List<string> exportList = new List<string>();
            // The first export line is the selected period, followed by each row's own lines in
            // on-screen order.
            exportList.Add("Data: " + topSelector.GetPeriodTxt());
            for (int i = 0; i < rowsContainer.Children.Count; i++)
            {
                var row = rowsContainer.Children[i] as RowActivity;
                exportList.AddRange(row.GetExportList());
            }
            var exportPage = new ExportPage(exportList);
            await Navigation.PushAsync(exportPage);
            // Export starts after the page has been pushed, handing it the "activity" type.
            exportPage.ExportPDF("activity");
        }
    }
}
