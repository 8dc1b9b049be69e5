/*
 * Shows a patient's weekly adherence or mood chart, with controls for switching the chart period.
 * The constructor sets up the embedded chart for the page type. While the page is visible, chart
 * period messages choose whether the week label, month picker or year picker is shown. Picker
 * changes are sent back out as month or year strings. In mood mode the page also loads survey
 * results into a recap list, which is shown only when at least one row exists.
 */
using Galtadex.Models.WS;
using Galtadex.Utils;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.MoodAdherence
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChartMoodAdherence : ContentPage
    {
        public ChartMoodAdherence(string pageType, int patientId, DateTime _patientCreationDate)
        {
            InitializeComponent();

            // The label covers the seven days ending yesterday and is filled before the chart is
            // set up.
            SetWeekLabel();

            mainChart.SetPageType(pageType, patientId, _patientCreationDate);


            if (pageType == "adherence")
            {
                titleLabel.Text = "Dettaglio aderenza";
                // The recap starts hidden in both modes; in mood mode ShowResultsRecap shows it
                // once rows have loaded.
                quizResultsRecap.IsVisible = false;
                mainChart.ShowWeekAdherenceChart();
            }
            else
            {
                titleLabel.Text = "Dettaglio umore";
                quizResultsRecap.IsVisible = false;
                mainChart.ShowWeekMoodChart();
                // ShowResultsRecap is async void and not awaited, so the constructor returns
                // before the surveys finish loading.
                ShowResultsRecap(patientId);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // These handlers are registered while the page is shown and removed when it disappears.
            MessagingCenter.Subscribe<App>(this, "Chart7DaysClickedEvent", (sender) =>{
                weekLabel.IsVisible = true;
                monthPicker.IsVisible = false;
                yearPicker.IsVisible = false;
            });

            MessagingCenter.Subscribe<App>(this, "ChartMonthClickedEvent", (sender) => {
                // SelectedIndex is zero-based, so the current month number is reduced by one;
                // month 4 gives index 3.
                monthPicker.SelectedIndex = DateTime.Now.Month -1;
                weekLabel.IsVisible = false;
                monthPicker.IsVisible = true;
                yearPicker.IsVisible = false;
            });

            MessagingCenter.Subscribe<App>(this, "ChartYearClickedEvent", (sender) => {
                weekLabel.IsVisible = false;
                monthPicker.IsVisible = false;
                yearPicker.IsVisible = true;
            });


        }

        protected override void OnDisappearing()
        {
            MessagingCenter.Unsubscribe<App>(this, "Chart7DaysClickedEvent");
            MessagingCenter.Unsubscribe<App>(this, "ChartMonthClickedEvent");
            MessagingCenter.Unsubscribe<App>(this, "ChartYearClickedEvent");
            base.OnDisappearing();
        }

        public void OnMonthPickerChange(object sender, EventArgs e)
        {
            // Turns the zero-based index back into a two-digit month number, despite the name
            // "day": index 2 becomes 3 and then "03", and index 11 becomes "12".
            int day = monthPicker.SelectedIndex +1;
            string selectedItem = day.ToString();
            if (day < 10) {
                selectedItem = "0" + selectedItem;
            }
            MessagingCenter.Send<App, string>(Application.Current as App, "ChartMonthChangedEvent", selectedItem);
        }

        public void OnYearPickerChange(object sender, EventArgs e)
        {
            
            // Only the four-digit year of the picked date is sent; the day and month are ignored.
            string date = yearPicker.Date.ToString("yyyy");
            MessagingCenter.Send<App, string>(Application.Current as App, "ChartYearChangedEvent", date);
        }

        public void SetWeekLabel() {

            System.Globalization.CultureInfo myCultureInfo = new System.Globalization.CultureInfo("it-IT");

            // If today is the 10th, the range runs from the 03rd to the 09th, so today itself is
            // excluded. Month names use the it-IT culture, which matches the Italian label text.
            var startWeek = DateTime.Today.AddDays(-7);
            var startDay = startWeek.ToString("dd");
            var startMonth = startWeek.ToString("MMMM", myCultureInfo);

            var endWeek = DateTime.Today.AddDays(-1);
            var endDay = endWeek.ToString("dd");
            var endMonth = endWeek.ToString("MMMM", myCultureInfo);

            weekLabel.Text = "Dal " + startDay + " " + startMonth + " al " + endDay + " " + endMonth;
        }


        async void ShowResultsRecap(int patientId) {
            await App.ShowLoadingPopup();
            SurveysListResponse response = await ApiManager.GetSurveysList(patientId);
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                // Existing rows are cleared before refilling, so a repeated load does not
                // duplicate entries.
                while (rowsContainer.Children.Count != 0) { rowsContainer.Children.RemoveAt(0); }
                foreach (Survey survey in response.Data.Surveys)
                {
                    Controls.RowResultQuiz row = new Controls.RowResultQuiz();
                    row.InitRow(survey);
                    rowsContainer.Children.Add(row);
                }
            }
            // Visibility depends on the row count rather than on the response, so a failed call
            // leaves whatever rows were already there.
            if (rowsContainer.Children.Count > 0)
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
