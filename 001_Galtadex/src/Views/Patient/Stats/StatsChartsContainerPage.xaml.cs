/*
 * Shows one chart for adherence or mood over a week, month or year, with the matching period
 * selector. The constructor sets the chart mode, the title and which selector is visible. While
 * the page is shown, it listens for App-level messages that switch which selector is visible, and
 * it stops listening when the page disappears. Month and year picker changes are broadcast as
 * strings for other listeners. Mood pages also load the patient's survey list and build one result
 * row per survey.
 */
using System;
using System.Globalization;
using Galtadex.Models.WS;
using Galtadex.Views.Patient.MoodAdherence.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Stats
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatsChartsContainerPage
    {

        /// <summary>
        /// viewName must be exactly "week", "month" or "year". Any other value leaves the selectors
        /// as the XAML sets them and shows no chart. Any pageType other than "adherence" is treated
        /// as mood.
        /// </summary>
        public StatsChartsContainerPage(string pageType, int patientId, DateTime _patientCreationDate, string viewName)
        {
            InitializeComponent();
            // The label is filled before the branches, so its text is ready even if only a later
            // week message makes it visible.
            SetWeekLabel();
            mainChart.SetPageType(pageType, patientId, _patientCreationDate);

            if (viewName == "week")
            {
                weekLabel.IsVisible = true;
                monthPicker.IsVisible = false;
                yearPicker.IsVisible = false;
            }

            else if (viewName == "month")
            {
                // SelectedIndex is zero-based, so the current month 3 becomes index 2.
                monthPicker.SelectedIndex = (DateTime.Now.Month-1);
                weekLabel.IsVisible = false;
                monthPicker.IsVisible = true;
                yearPicker.IsVisible = false;
            }

            else if (viewName == "year")
            {
                weekLabel.IsVisible = false;
                monthPicker.IsVisible = false;
                yearPicker.IsVisible = true;
            }


            if (pageType == "adherence")
            {
                this.titleLabel.Text = "Dettaglio aderenza";

                if(viewName == "week")
                {
                    // Only the adherence week view hides the recap. For adherence month and year
                    // views, its visibility is left as the XAML sets it.
                    quizResultsRecap.IsVisible = false;
                    mainChart.ShowWeekAdherenceChart();
                }
                    
                else if (viewName == "month")
                    mainChart.ShowMonthAdherenceChart(null);
                else if (viewName == "year")
                    mainChart.ShowYearAdherenceChart(null);
            }

            else
            {
                this.titleLabel.Text = "Dettaglio umore";

                if (viewName == "week")
                    mainChart.ShowWeekMoodChart();
                else if (viewName == "month")
                    mainChart.ShowMonthMoodChart(null);
                else if (viewName == "year")
                    mainChart.ShowYearMoodChart(null);

                // The recap is hidden first. ShowResultsRecap is async void and not awaited, so
                // the constructor returns before any rows exist. The recap becomes visible only
                // once rows are added.
                quizResultsRecap.IsVisible = false;
                ShowResultsRecap(patientId);
            }


        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            //Subsriptions
            MessagingCenter.Subscribe<App>(this, "Chart7DaysClickedEvent", (sender) =>
                {
                    weekLabel.IsVisible = true;
                    monthPicker.IsVisible = false;
                    yearPicker.IsVisible = false;
                }
            );

            MessagingCenter.Subscribe<App>(this, "ChartMonthClickedEvent", (sender) =>
                {
                    monthPicker.SelectedIndex = (DateTime.Now.Month - 1);
                    weekLabel.IsVisible = false;
                    monthPicker.IsVisible = true;
                    yearPicker.IsVisible = false;
                }
            );

            MessagingCenter.Subscribe<App>(this, "ChartYearClickedEvent", (sender) =>
                {
                    weekLabel.IsVisible = false;
                    monthPicker.IsVisible = false;
                    yearPicker.IsVisible = true;
                }
            );

        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MessagingCenter.Unsubscribe<App>(this, "Chart7DaysClickedEvent");
            MessagingCenter.Unsubscribe<App>(this, "ChartMonthClickedEvent");
            MessagingCenter.Unsubscribe<App>(this, "ChartYearClickedEvent");
        }

        public void OnMonthPickerChange(object sender, EventArgs e)
        {
            // Converts the zero-based index into a two-digit month, e.g. index 0 gives "01" and
            // index 11 gives "12". A SelectedIndex of -1 gives "00".
            Int32 monthIndex = this.monthPicker.SelectedIndex + 1;
            String monthString = monthIndex.ToString();
            
            if(monthIndex<10)
            {
                monthString = "0" + monthString;
            }

            MessagingCenter.Send<App, String>((App)App.Current, "ChartMonthChangedEvent", monthString);
        }

        public void OnYearPickerChange(object sender, EventArgs e)
        {
            // The "yyyy" format always yields four digits, so listeners receive the year in a
            // fixed width.
            string yearString = this.yearPicker.Date.ToString("yyyy");
            MessagingCenter.Send<App, String>((App)App.Current, "ChartYearChangedEvent", yearString);
        }

        public void SetWeekLabel()
        {
            // Italian culture applies only to the month names; "dd" produces digits in any
            // culture.
            CultureInfo culture = new CultureInfo("it-IT");
            // The label spans the seven days from Today-7 through yesterday, both inclusive.
            DateTime date = DateTime.Today.AddDays(-7);
            string day1_7 = date.ToString("dd");
            string month1_7 = date.ToString("MMMM", culture);
            date = DateTime.Today.AddDays(-1);
            string day7_1 = date.ToString("dd");
            string month7_1 = date.ToString("MMMM", culture);

            this.weekLabel.Text = "Dal " + day1_7 + " " + month1_7 + " al " + day7_1 + " " + month7_1;
        }

        private async void ShowResultsRecap(int patientId)
        {
            // The popup is hidden before the response is checked. On failure, the existing rows
            // stay in place.
            await App.ShowLoadingPopup();
            SurveysListResponse response = await Utils.ApiManager.GetSurveysList(patientId);
            await App.HideLoadingPopup();
            if (response.IsSuccessful())
            {
                // The container is emptied by repeatedly removing the first child until none
                // remain.
                while (this.rowsContainer.Children.Count != 0)
                {
                    this.rowsContainer.Children.RemoveAt(0);
                }
                foreach (Models.WS.Survey survey in response.Data.Surveys)
                {
                    RowResultQuiz row = new RowResultQuiz();
                    row.InitRow(survey);
                    this.rowsContainer.Children.Add(row);
                }
            }
            // Visibility depends on the row count after the update, not on success. A failed call
            // that leaves earlier rows still shows the recap.
            if (this.rowsContainer.Children.Count > 0)
            {
                quizResultsRecap.IsVisible = true;
            }
            else
            {
                quizResultsRecap.IsVisible = false;
            }
        }
    }
}
