/*
 * Fills a patient statistics page with step and distance totals, therapy adherence percentages and
 * mood averages, shown as gauge charts and labels. The constructor fills the step block
 * synchronously, then starts async void loads without awaiting them. Each load covers one of three
 * windows, selected by refNum: 1 for the last seven days, 2 for the current month and 3 for the
 * last year. Each load writes its own controls when its API call returns, so the order in which
 * they finish is not fixed. Adherence is scored day by day with isAdherenceForDay, and the two
 * detail handlers open a chart page in "adherence" or "mood" mode.
 */
using Galtadex.Models.WS;
using Galtadex.Utils;
using Microcharts;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ListStats : ContentPage
	{
		public ListStats ()
		{
			InitializeComponent ();
			
            InitiStepsAndKmBlocks();
			GetAdherenceForPatient(App.CurrentUser.Id, 7, 1);
			// On the 10th of a month this covers the ten days before today, from the 9th back to
			// the last day of the previous month.
			GetAdherenceForPatient(App.CurrentUser.Id, DateTime.Now.Day, 2);
			GetAdherenceForPatient(App.CurrentUser.Id, 365, 3);

			// The month is zero-padded so the start date matches yyyy-MM-dd. For example, month 3
			// gives "-03-01".
			int month = DateTime.Today.Month;

			string newMonth = month.ToString();
			if(month < 10)
            {
				newMonth = "0" + month.ToString();
			}
			string firstDayMonth = DateTime.Today.Year.ToString() + "-" + newMonth + "-01";

			GetMoods(App.CurrentUser.Id, GetDateDayAgo(7), 1);
			GetMoods(App.CurrentUser.Id, firstDayMonth, 2);
			GetMoods(App.CurrentUser.Id, GetDateDayAgo(365), 3);

            // The mood gauge shows 75 until GetMoods with refNum 1 returns and replaces the chart.
            chartMoodWeek.Chart = CreateChart(75);
        }

		private async void OnBackClicked(object sender, EventArgs e)
		{
			await Navigation.PopAsync();
		}

        private void InitiStepsAndKmBlocks()
        {
			// int.Parse throws if TotalSteps is null or not an integer string.
			int result = int.Parse(App.CurrentUser.TotalSteps);
			// Comma is the decimal separator and dot the group separator, so 12345 steps show as
			// "12.345".
			var nfi = new NumberFormatInfo { NumberDecimalSeparator = ",", NumberGroupSeparator = "." };
			var kmConversion = 0.0008f;
			// The "#,##" format prints an empty string for 0, so zero and negative totals are
			// written as "0" explicitly.
			if (result > 0)
			{
				stepsTxt.Text = result.ToString("#,##", nfi);
			}
			else
			{
				stepsTxt.Text = "0";
			}
			// Each step counts as 0.0008 km. For example, 12345 steps give 9.876, shown as "9,88".
			kmTxt.Text = (result * kmConversion).ToString("#,##0.00", nfi);
            chartSteps.Chart = CreateStepChart(result);
        }

        /// <summary>
        /// Builds a single-entry green gauge for the step count, drawn against a 0 to 10000 range.
        /// </summary>
        private Microcharts.RadialGaugeChart CreateStepChart(int val)
        {
			return new Microcharts.RadialGaugeChart
			{
                Entries = new[]
				{
					new Microcharts.Entry(val)
                    {
						Color = SKColor.Parse ("#26AD82")
                    }
                },
                BackgroundColor = SKColors.Transparent,
                MaxValue = 10000,
                MinValue = 0,
            };
        }

        /// <summary>
        /// Builds a single-entry white gauge on a 0 to 100 scale, used here for percentages.
        /// </summary>
        private Microcharts.RadialGaugeChart CreateChart(int val)
        {
            return new Microcharts.RadialGaugeChart
            {
                Entries = new[]
                {
                    new Microcharts.Entry(val) 
                    { 
                        Color = SKColor.Parse ("#FFFFFF")
                    }
                },
                BackgroundColor = SKColors.Transparent,
                MaxValue = 100,
                MinValue = 0,
            };
        }

        /// <summary>
        /// Loads the moods recorded since dateAgo, averages their Rating values and shows the
        /// average in the controls for the window given by refNum.
        /// </summary>
        private async void GetMoods(int patientId, string dateAgo, int refNum)
        {
            MoodListResponse response = await ApiManager.GetMoods(patientId.ToString(), dateAgo);
            if (response.IsSuccessful())
            {
                int tot = 0;
                int totMood = 0;
                foreach (Models.WS.Mood md in response.Data.Moods)
                {
                    totMood = totMood + md.Rating;
                    tot = tot + 1;
                }
                float toShow = 0;
                if (tot != 0)
                {
                    // The total is cast to float so the average keeps its fraction: ratings 4 and
                    // 5 give 4.5. With no moods it stays 0.
                    toShow = (float)totMood / tot;
                }
                if (refNum == 1)
                {
                    // The week result replaces the initial 75 gauge and clears its label.
                    chartMoodWeek.Chart = new Microcharts.RadialGaugeChart
                    {
                        Entries = new[]
                         {
					        new Microcharts.Entry(toShow)
						    {
                                Color = SKColor.Parse ("#FFFFFF")
                            }
                         },
                        BackgroundColor = SKColors.Transparent,
                        MaxValue = 5,
                        MinValue = 1,
                    };
                    chartMoodWeekLabel.Text = "";
                }
                else if (refNum == 2)
                {
                    // When no moods were returned the average is 0, which falls below 1, so the
                    // month shows "N.D." instead of a value.
                    if (toShow < (float)1)
                    {
                        meseUmoreLabel.Text = "N.D.";
                        moodMonthLabel.Text = "0";
                    }
                    else
                    {
                        meseUmoreLabel.Text = "Mese";
                        moodMonthLabel.Text = toShow.ToString();
                    }
                }
                else if (refNum == 3)
                {
                    moodYearLabel.Text = toShow.ToString();
                }
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Get the adherence for a patient for a determinated number of days
        /// </summary>
        private async void GetAdherenceForPatient(int patientId, int daysToCalculate, int refNum)
        {
            // This date is both the query start sent to the API and the oldest day counted below.
            var dateAgoString = GetDateDayAgo(daysToCalculate);
            var response = await ApiManager.GetAllTherapeuticAdherence(patientId, dateAgoString);
            if (response.IsSuccessful())
            {
                //day to calculate
                List<string> daysInRange = new List<string>();
                // Counts from yesterday, not today. For example, 7 gives the days from one to
                // seven days ago.
                for (int i = 1; i <= daysToCalculate; i++)
                {
                    daysInRange.Add(GetDateDayAgo(i));
                }

                //calculate the adherence
                int totAdherence = 0;
                foreach (string day in daysInRange)
                {
                    totAdherence = totAdherence + isAdherenceForDay(response.Data, day);
                }
                // Integer division truncates. For example, 5 fully adherent days out of 7 give 500
                // / 7 = 71.
                int adherencePercentage = (totAdherence * 100) / daysToCalculate;
                if (refNum == 1)
                {
                    chartAdherenceWeek.Chart = CreateChart(adherencePercentage);
                    chartAdherenceWeekLabel.Text = adherencePercentage.ToString() + "%";
                }
                else if (refNum == 2)
                {
                    adherencePercentageMonthLabel.Text = adherencePercentage.ToString() + "%";
                    // A month with no adherent days shows "N.D." while the label still reads "0%".
                    if (adherencePercentage == 0)
                    {
                        meseAderenzaLabel.Text = "N.D.";
                    }
                    else
                    {
                        meseAderenzaLabel.Text = "Mese";
                    }
                }
                else if (refNum == 3)
                {
                    adherencePercentageYearLabel.Text = adherencePercentage.ToString() + "%";
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Get a date for a determinated day ago
        /// </summary>
        private string GetDateDayAgo(int days)
        {
            DateTime dayAgo = DateTime.Today.AddDays(-days);
            // This format must match the one used in isAdherenceForDay, because days are matched
            // by string equality.
            return dayAgo.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// If the adherence is complete
        /// </summary>
        private int isAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day)
        {
            int totDrugs = 0;
            int totTaken = 0;
            var isRegistered = false;
            foreach (var singleAdherence in allAdhrences.TherapeuticAdherences)
            {
                // Only the date part is compared, so records at any time of that day match.
                if (singleAdherence.Date.ToString("yyyy-MM-dd") == day)
                {
                    isRegistered = true;
                    var day1 = singleAdherence.Date.DayOfWeek;
                    List<Models.DayDrugObject> itemCount = null;
                    if (day1 == DayOfWeek.Monday)
                    {
                        itemCount = singleAdherence.PatientDrug.Days.Monday;
                    }
                    else if (day1 == DayOfWeek.Tuesday)
                    {
                        itemCount = singleAdherence.PatientDrug.Days.Tuesday;
                    }
                    else if (day1 == DayOfWeek.Wednesday)
                    {
                        itemCount = singleAdherence.PatientDrug.Days.Wednesday;
                    }
                    else if (day1 == DayOfWeek.Thursday)
                    {
                        itemCount = singleAdherence.PatientDrug.Days.Thursday;
                    }
                    else if (day1 == DayOfWeek.Friday)
                    {
                        itemCount = singleAdherence.PatientDrug.Days.Friday;
                    }
                    else if (day1 == DayOfWeek.Saturday)
                    {
                        itemCount = singleAdherence.PatientDrug.Days.Saturday;
                    }
                    else if (day1 == DayOfWeek.Sunday)
                    {
                        itemCount = singleAdherence.PatientDrug.Days.Sunday;
                    }
                    // A null weekday list adds no scheduled doses for that record.
                    if (itemCount != null)
                    {
                        totDrugs = totDrugs + itemCount.Count;
                    }
                    foreach (Time time in singleAdherence.Times)
                    {
                        if (time.Taken)
                        {
                            totTaken++;
                        }
                    }
                }
            }
            // A day with no records before the user's creation date scores 0. On or after that
            // date, both sums stay 0 and are equal, so the day scores 1.
            if (!isRegistered && DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture) < App.CurrentUser.CreatedAt)
            {
                return 0;
            }
            // Equality alone decides the result. For example, 3 scheduled and 3 taken gives 1,
            // while 3 scheduled and 2 taken gives 0.
            if (totDrugs == totTaken)
            {
                return 1;
            }
            return 0;
        }

        private void OnAdherenceDetailClick(object sender, EventArgs e)
        {
            // The detail page receives the user's id and creation date along with the mode string
            // "adherence".
            Navigation.PushAsync(new MoodAdherence.ChartMoodAdherence("adherence", App.CurrentUser.Id, App.CurrentUser.CreatedAt));
        }

        private void OnMoodDetailClick(object sender, EventArgs e)
        {
            // Opens the same chart page in "mood" mode.
            Navigation.PushAsync(new MoodAdherence.ChartMoodAdherence("mood", App.CurrentUser.Id, App.CurrentUser.CreatedAt));
        }
    }
}
