/*
 * Draws bar charts of one patient's therapy adherence or mood over a week, a month or a year,
 * using Microcharts on a Xamarin.Forms view. SetPageType stores the patient id, creation date and
 * data kind, shows the matching Y axis and subscribes to App messages; each message then calls the
 * adherence or mood version of the week, month or year method, depending on that kind. The Show
 * methods build "yyyy-MM-dd" ranges and start async loaders that fetch records from ApiManager,
 * score each day or month, and assign a BarChart to chartView or, for the second half of a month,
 * to chartMonth2. Zero values are labelled "ND", and a failed request shows an alert and leaves
 * the current chart in place.
 */
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Microcharts;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Entry = Microcharts.Entry;

namespace Galtadex.Views.Patient.MoodAdherence.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Chart : ContentView
    {
        /// <summary>
        /// Set by SetPageType and sent with every API request; it stays 0 until SetPageType runs.
        /// </summary>
        int patientId;
        /// <summary>
        /// Days, or whole months for adherence, that fall before this date score 0 and so show as
        /// "ND".
        /// </summary>
        DateTime patientCreationDate;

        /// <summary>
        /// Only "adherence" and "mood" are matched by the message handlers; any other value makes
        /// every message do nothing.
        /// </summary>
        string pageType = "";

        public Chart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The "Clicked" messages carry no argument and pass null, so the current month or year is
        /// used. The "Changed" messages carry a string that is passed straight on: a two-digit
        /// month ("03") or a four-digit year. Each Unsubscribe uses the same sender type and
        /// argument type as its Subscribe, because MessagingCenter matches on both.
        /// </summary>
        void InitMessagesListener()
        {
            MessagingCenter.Unsubscribe<App>(this, "Chart7DaysClickedEvent");
            MessagingCenter.Unsubscribe<App>(this, "ChartMonthClickedEvent");
            MessagingCenter.Unsubscribe<App>(this, "ChartYearClickedEvent");
            MessagingCenter.Unsubscribe<App, string>(this, "ChartMonthChangedEvent");
            MessagingCenter.Unsubscribe<App, string>(this, "ChartYearChangedEvent");
            MessagingCenter.Subscribe<App>(this, "Chart7DaysClickedEvent", (sender) =>
            {
                if (pageType == "adherence")
                {
                    ShowWeekAdherenceChart();
                }
                else if (pageType == "mood")
                {
                    ShowWeekMoodChart();
                }
            });

            MessagingCenter.Subscribe<App>(this, "ChartMonthClickedEvent", (sender) =>
            {
                if (pageType == "adherence")
                {
                    ShowMonthAdherenceChart(null);
                }
                else if (pageType == "mood")
                {
                    ShowMonthMoodChart(null);
                }
            });

            MessagingCenter.Subscribe<App>(this, "ChartYearClickedEvent", (sender) =>
            {
                if (pageType == "adherence")
                {
                    ShowYearAdherenceChart(null);
                }
                else if (pageType == "mood")
                {
                    ShowYearMoodChart(null);
                }
            });

            MessagingCenter.Subscribe<App, string>(this, "ChartMonthChangedEvent", (sender, arg) =>
            {
                if (pageType == "adherence")
                {
                    ShowMonthAdherenceChart(arg);
                }
                else if (pageType == "mood")
                {
                    ShowMonthMoodChart(arg);
                }
            });

            MessagingCenter.Subscribe<App, string>(this, "ChartYearChangedEvent", (sender, arg) =>
            {
                if (pageType == "adherence")
                {
                    ShowYearAdherenceChart(arg);
                }
                else if (pageType == "mood")
                {
                    ShowYearMoodChart(arg);
                }
            });
        }

        /// <summary>
        /// Must run before any chart can appear, since it creates the message subscriptions. It
        /// only sets one Y axis visible and never hides the other.
        /// </summary>
        public void SetPageType(string _pageType, int _patientId, DateTime _patientCreationDate)
        {
            pageType = _pageType;

            patientCreationDate = _patientCreationDate;

            if (pageType == "adherence")
            {
                adherenceY.IsVisible = true;
            } else
            {
                moodY.IsVisible = true;
            }

            patientId = _patientId;
            // Each call replaces this chart's earlier subscriptions, so every message redraws the
            // chart once.
            InitMessagesListener();
        }

        /// <summary>
        /// The int value becomes the bar height through the float Entry constructor. Both entry
        /// builders use the same label and bar colours and differ only in the value type.
        /// </summary>
        Entry CreateSingleEntry(int val, string txt)
        {
            return new Entry(val)
            {
                Label = txt,
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#26AD82"),
            };
        }

        Entry CreateSingleEntryMood(float val, string txt)
        {
            return new Entry(val)
            {
                Label = txt,
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#26AD82"),
            };
        }

        /// <summary>
        /// Returns a date-only string for today minus the given number of days; for example, 7
        /// gives the date one week before today.
        /// </summary>
        string GetDateDayAgo(int days)
        {
            DateTime startDate = DateTime.Today.AddDays(-days);
            return startDate.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// The range runs from seven days ago to today. The loader's loop excludes the end date, so
        /// the chart gets seven bars for the seven days before today, and today itself is not
        /// included.
        /// </summary>
        public void ShowWeekAdherenceChart()
        {
            chartMonth2.IsVisible = adherenceY2.IsVisible = false;

            string endDate = DateTime.Now.ToString("yyyy-MM-dd");
            GetAdherenceForPatient(GetDateDayAgo(7), endDate);
        }

        /// <summary>
        /// Splits the month across two charts: days 1 to 15 go to chartView and day 16 to month end
        /// go to chartMonth2. The year is always the current one, even when a month is passed. The
        /// month must be two digits, because "yyyy-MM-dd" parsing throws a FormatException on "3".
        /// </summary>
        public void ShowMonthAdherenceChart(string currentMonth)
        {
            chartMonth2.IsVisible = adherenceY2.IsVisible = true;

            string currentYear = DateTime.Now.ToString("yyyy");
            if (currentMonth == null)
            {
                currentMonth = DateTime.Now.ToString("MM");
            }

            // Only December ends in the following year. For "12", nextMonth becomes "01" and
            // nextYear the current year plus one, so the second half ends on January 1 of that
            // year.
            string nextYear = DateTime.Now.ToString("yyyy");
            if (currentMonth == "12")
            {
                nextYear = DateTime.Now.AddYears(1).ToString("yyyy");
            }

            // startDateTime is parsed only to get the next month's number through AddMonths.
            DateTime startDateTime = DateTime.ParseExact(currentYear + "-" + currentMonth + "-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime endDateTime = startDateTime.AddMonths(1);
            var nextMonth = endDateTime.ToString("MM");

            // Neither loader is awaited, so both requests run at the same time and each one fills
            // its own chart when it completes.
            GetAdherenceForPatient(currentYear + "-" + currentMonth + "-01", currentYear + "-" + currentMonth + "-16");
            GetAdherenceForPatient(currentYear + "-" + currentMonth + "-16", nextYear + "-" + nextMonth + "-01", true);
        }

        /// <summary>
        /// The year range runs from January 1 of the given year up to January 1 of the next, with
        /// the end excluded, and goes to a single chart.
        /// </summary>
        public void ShowYearAdherenceChart(string currentYear)
        {
            chartMonth2.IsVisible = adherenceY2.IsVisible = false;

            if (currentYear == null)
            {
                currentYear = DateTime.Now.ToString("yyyy");
            }

            DateTime startDateTime = DateTime.ParseExact(currentYear + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime endDateTime = startDateTime.AddYears(1);
            var nextYear = endDateTime.ToString("yyyy");
            GetAdherenceForYear(currentYear + "-01-01", nextYear + "-01-01");
        }

        /// <summary>
        /// Makes one request for the whole year and then scores months 0 to 11 from that same data.
        /// Each bar is labelled with the one-letter name at that index of the list. The scale is
        /// fixed at 0 to 135, the same as the daily charts.
        /// </summary>
        async void GetAdherenceForYear(string dateStart, string dateEnd)
        {
            DateTime dateStartDate = DateTime.ParseExact(dateStart, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime dateEndDate = DateTime.ParseExact(dateEnd, "yyyy-MM-dd", CultureInfo.InvariantCulture);

            TherapeuticAdherenceResponse myAdherence = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(patientId, dateStart, dateEnd);
            // On failure nothing is assigned, so whichever chart was already shown stays on screen
            // behind the alert.
            if (myAdherence.IsSuccessful())
            {
                List<string> items = new List<string> { "G", "F", "M", "A", "M", "G", "L", "A", "S", "O", "N", "D" };

                List<Entry> entries = new List<Entry>();
                for (int i = 0; i < 12; i++)
                {
                    int val = GetPercentageAdherenceForMonth(myAdherence.Data, i, dateStartDate);
                    string txt = items[i];
                    // A month that really scored 0% also gets "ND", because it looks the same as a
                    // month with no data.
                    if (val == 0)
                    {
                        txt = "ND";
                    }
                    entries.Add(CreateSingleEntry(val, txt));
                }

                chartView.Chart = new BarChart() { Entries = entries, BackgroundColor = SKColors.Transparent, MaxValue = 135, MinValue = 0 };
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Produces one bar per day in [dateStart, dateEnd), each labelled with the day of the
        /// month. For example, "-01" to "-16" gives 15 bars for days 1 to 15.
        /// </summary>
        async void GetAdherenceForPatient(string dateStart, string dateEnd, bool useChart2 = false)
        {
            DateTime dateStartDate = DateTime.ParseExact(dateStart, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime dateEndDate = DateTime.ParseExact(dateEnd, "yyyy-MM-dd", CultureInfo.InvariantCulture);

            TherapeuticAdherenceResponse myAdherence = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(patientId, dateStart, dateEnd);
            if (myAdherence.IsSuccessful())
            {
                List<Entry> entries = new List<Entry>();
                for (DateTime loop = dateStartDate; loop.Date < dateEndDate.Date; loop = loop.AddDays(1))
                {
                    int val = GetPercentageAdherenceForDay(myAdherence.Data, loop.ToString("yyyy-MM-dd"));
                    string txt = loop.Day.ToString();
                    if (val == 0)
                    {
                        txt = "ND";
                    }
                    entries.Add(CreateSingleEntry(val, txt));
                }
                // useChart2 is true only for the second half of a month, which is drawn in
                // chartMonth2.
                if (useChart2)
                {
                    chartMonth2.Chart = new BarChart() { Entries = entries, BackgroundColor = SKColors.Transparent, MaxValue = 135, MinValue = 0 };
                }
                else
                {
                    chartView.Chart = new BarChart() { Entries = entries, BackgroundColor = SKColors.Transparent, MaxValue = 135, MinValue = 0 };
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// currentMonthIdx is zero-based: 0 becomes month "01" and 11 becomes "12". The score is
        /// the share of days that isAdherenceForDay marks as complete, using integer division. For
        /// example, a 30-day month with 21 complete days gives 2100 / 30 = 70. Future days score 0
        /// but still count in the total, so a current month is divided by its full length: on the
        /// 10th, with days 1 to 10 complete, a 31-day month gives 1000 / 31 = 32.
        /// </summary>
        int GetPercentageAdherenceForMonth(TherapeuticAdherencesData allAdhrences, int currentMonthIdx, DateTime startDateTime)
        {
            currentMonthIdx += 1;
            string monthKey = currentMonthIdx.ToString();
            if (currentMonthIdx < 10) monthKey = "0" + monthKey;

            string currentYear = startDateTime.ToString("yyyy");
            DateTime currentDateTime = DateTime.ParseExact(currentYear + "-" + monthKey + "-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime endDateTime = currentDateTime.AddMonths(1);

            var nextMonth = endDateTime.ToString("MM");

            // Only a month that ends strictly before the creation moment is skipped here. A month
            // that overlaps it is scored day by day, and days before creation with no record score
            // 0.
            if (endDateTime < patientCreationDate)
            {
                return 0;
            }

            int totalDays = 0;

            List<string> months = new List<string>();

            string dateStart = currentYear + "-" + monthKey + "-01";
            // For December, the end date rolls over to January 1 of the next year.
            if (currentMonthIdx == 12)
            {
                currentYear = startDateTime.AddYears(1).ToString("yyyy");
            }
            string dateEnd = currentYear + "-" + nextMonth + "-01";

            DateTime dateStartDate = DateTime.ParseExact(dateStart, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime dateEndDate = DateTime.ParseExact(dateEnd, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            for (DateTime loop = dateStartDate; loop.Date < dateEndDate.Date; loop = loop.AddDays(1))
            {
                months.Add(loop.ToString("yyyy-MM-dd"));
                totalDays++;
            }

            int countSuccessfulDays = 0;
            foreach (string month in months)
            {
                countSuccessfulDays += isAdherenceForDay(allAdhrences, month);
            }

            // totalDays is at least 28, so the division cannot be by zero.
            return (countSuccessfulDays * 100) / totalDays;
        }

        /// <summary>
        /// Returns 0 for future days and days before creation. Otherwise it returns the taken doses
        /// divided by the scheduled doses, as an integer percentage. The scheduled doses are the
        /// entries in the record's PatientDrug.Days list for that weekday, added up over every
        /// record dated on that day. For example, two Monday records with two Monday entries each
        /// and three taken Times give 300 / 4 = 75. If no doses are scheduled or no record matches,
        /// the result is 100.
        /// </summary>
        int GetPercentageAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day)
        {
            DateTime currentDateTime = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);

            // The parsed day is midnight, so comparing it with the current time still lets today
            // through.
            DateTime todayDate = DateTime.Now;
            if (currentDateTime > todayDate)
            {
                return 0;
            }

            if (currentDateTime.Date < patientCreationDate.Date)
            {
                return 0;
            }

            int totalTakeDayPill = 0;
            int totalTakenPills = 0;

            bool foundOne = false;

            // Scans every record for each day, matching on the formatted date, so the time of day
            // is ignored and several drugs on one day add together.
            foreach (TherapeuticAdherences therapeuticAdherences in allAdhrences.TherapeuticAdherences)
            {
                if (therapeuticAdherences.Date.ToString("yyyy-MM-dd") == day)
                {
                    foundOne = true;

                    // The schedule list is chosen by the weekday of the record's own date.
                    DayOfWeek todayDayOfWeek = therapeuticAdherences.Date.DayOfWeek;
                    List<DayDrugObject> days = null;

                    if (todayDayOfWeek == DayOfWeek.Monday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Monday;
                    }
                    else if (todayDayOfWeek == DayOfWeek.Tuesday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Tuesday;
                    }
                    else if (todayDayOfWeek == DayOfWeek.Wednesday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Wednesday;
                    }
                    else if (todayDayOfWeek == DayOfWeek.Thursday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Thursday;
                    }
                    else if (todayDayOfWeek == DayOfWeek.Friday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Friday;
                    }
                    else if (todayDayOfWeek == DayOfWeek.Saturday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Saturday;
                    }
                    else if (todayDayOfWeek == DayOfWeek.Sunday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Sunday;
                    }

                    if (days != null)
                    {
                        totalTakeDayPill += days.Count;
                    }

                    foreach (Models.WS.Time time in therapeuticAdherences.Times)
                    {
                        if (time.Taken)
                        {
                            totalTakenPills += 1;
                        }
                    }
                }
            }

            if (!foundOne && DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture) < patientCreationDate.Date)
            {
                return 0;
            }

            if (totalTakeDayPill == 0)
            {
                return 100;
            }

            return (totalTakenPills * 100) / totalTakeDayPill;
        }

        /// <summary>
        /// Scores one day as 1 (complete) or 0. Unlike GetPercentageAdherenceForDay, it does not
        /// return early for days before creation: those days score 0 only when no record exists,
        /// while a record on such a day is still scored. A day counts as complete only when taken
        /// equals scheduled exactly, so taking more than scheduled gives 0. A day with nothing
        /// scheduled, or with no record after creation, gives 1.
        /// </summary>
        int isAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day)
        {
            if (DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture) > DateTime.Now)
            {
                return 0;
            }

            int totalTakeDayPill = 0;
            int totalTakenPills = 0;

            bool foundOne = false;

            foreach (TherapeuticAdherences therapeuticAdherences in allAdhrences.TherapeuticAdherences)
            {
                if (therapeuticAdherences.Date.ToString("yyyy-MM-dd") == day)
                {
                    foundOne = true;

                    DayOfWeek todayDayOfWeek = therapeuticAdherences.Date.DayOfWeek;
                    List<DayDrugObject> days = null;

                    if (todayDayOfWeek == DayOfWeek.Monday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Monday;
                    }
                    else if (todayDayOfWeek == DayOfWeek.Tuesday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Tuesday;
                    }
                    else if (todayDayOfWeek == DayOfWeek.Wednesday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Wednesday;
                    }
                    else if (todayDayOfWeek == DayOfWeek.Thursday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Thursday;
                    }
                    else if (todayDayOfWeek == DayOfWeek.Friday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Friday;
                    }
                    else if (todayDayOfWeek == DayOfWeek.Saturday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Saturday;
                    }
                    else if (todayDayOfWeek == DayOfWeek.Sunday)
                    {
                        days = therapeuticAdherences.PatientDrug.Days.Sunday;
                    }

                    if (days != null)
                    {
                        totalTakeDayPill += days.Count;
                    }

                    foreach (Models.WS.Time time in therapeuticAdherences.Times)
                    {
                        if (time.Taken)
                        {
                            totalTakenPills += 1;
                        }
                    }
                }
            }

            if (!foundOne && DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture) < patientCreationDate.Date)
            {
                return 0;
            }

            // No scheduled entries for this weekday, or no record at all, counts as a complete
            // day.
            if (totalTakeDayPill == 0)
            {
                return 1;
            }

            if (totalTakeDayPill == totalTakenPills)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Same seven-day range as the adherence week, with the mood scale and the second mood axis
        /// hidden.
        /// </summary>
        public void ShowWeekMoodChart()
        {
            chartMonth2.IsVisible = moodY2.IsVisible = false;

            string endDate = DateTime.Now.ToString("yyyy-MM-dd");
            GetMoodForPatient(GetDateDayAgo(7), endDate);
        }

        /// <summary>
        /// Same split as the adherence month: days 1 to 15 in chartView and day 16 onward in
        /// chartMonth2, with December ending in the next year.
        /// </summary>
        public void ShowMonthMoodChart(string currentMonth)
        {
            chartMonth2.IsVisible = moodY2.IsVisible = true;

            string currentYear = DateTime.Now.ToString("yyyy");
            if (currentMonth == null)
            {
                currentMonth = DateTime.Now.ToString("MM");
            }

            DateTime startDateTime = DateTime.ParseExact(currentYear + "-" + currentMonth + "-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime endDateTime = startDateTime.AddMonths(1);
            var nextMonth = endDateTime.ToString("MM");

            string nextYear = DateTime.Now.ToString("yyyy");
            if (currentMonth == "12")
            {
                nextYear = DateTime.Now.AddYears(1).ToString("yyyy");
            }

            GetMoodForPatient(currentYear + "-" + currentMonth + "-01", currentYear + "-" + currentMonth + "-16");
            GetMoodForPatient(currentYear + "-" + currentMonth + "-16", nextYear + "-" + nextMonth + "-01", true);
        }

        /// <summary>
        /// One request covers January 1 up to the next January 1, and the result is drawn as twelve
        /// monthly averages.
        /// </summary>
        public void ShowYearMoodChart(string currentYear)
        {
            chartMonth2.IsVisible = moodY2.IsVisible = false;

            if (currentYear == null)
            {
                currentYear = DateTime.Now.ToString("yyyy");
            }

            DateTime startDateTime = DateTime.ParseExact(currentYear + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime endDateTime = startDateTime.AddYears(1);
            var nextYear = endDateTime.ToString("yyyy");
            GetMoodForYear(currentYear + "-01-01", nextYear + "-01-01");
        }

        /// <summary>
        /// Returns the Rating of the first mood dated on that day. Future days and days before
        /// creation return 0, and a day with no mood returns defaultValue, which the daily chart
        /// passes as 0 and the monthly average as 2.5.
        /// </summary>
        float GetMoodForDay(MoodListData allMoods, string day, float defaultValue)
        {
            DateTime currentDateTime = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (currentDateTime > DateTime.Now)
            {
                return 0;
            }
            if (currentDateTime.Date < patientCreationDate.Date)
            {
                return 0;
            }

            foreach (var mood in allMoods.Moods)
            {
                if (mood.Date.ToString("yyyy-MM-dd") == day)
                {
                    return mood.Rating;
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// Passing 0 as the default makes empty days 0, so they are labelled "ND". Mood charts use
        /// a fixed 0 to 5 scale.
        /// </summary>
        async void GetMoodForPatient(string dateStart, string dateEnd, bool useChart2 = false)
        {
            DateTime dateStartDate = DateTime.ParseExact(dateStart, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime dateEndDate = DateTime.ParseExact(dateEnd, "yyyy-MM-dd", CultureInfo.InvariantCulture);

            MoodListResponse myMoods = await ApiManager.GetMoodsWithEndDate(patientId.ToString(), dateStart, dateEnd);
            if (myMoods.IsSuccessful())
            {
                List<Entry> entries = new List<Entry>();
                for (DateTime loop = dateStartDate; loop.Date < dateEndDate.Date; loop = loop.AddDays(1))
                {
                    float val = GetMoodForDay(myMoods.Data, loop.ToString("yyyy-MM-dd"), 0);
                    string txt = loop.Day.ToString();
                    if (val == 0)
                    {
                        txt = "ND";
                    }
                    entries.Add(CreateSingleEntryMood(val, txt));
                }
                if (useChart2)
                {
                    chartMonth2.Chart = new BarChart() { Entries = entries, BackgroundColor = SKColors.Transparent, MaxValue = 5, MinValue = 0 };
                }
                else
                {
                    chartView.Chart = new BarChart() { Entries = entries, BackgroundColor = SKColors.Transparent, MaxValue = 5, MinValue = 0 };
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Unlike the adherence year, there is no month-level creation check here. Days before
        /// creation are dropped inside GetMoodForMonth, and a month with nothing left scores 0 and
        /// shows as "ND".
        /// </summary>
        async void GetMoodForYear(string dateStart, string dateEnd)
        {
            DateTime dateStartDate = DateTime.ParseExact(dateStart, "yyyy-MM-dd", CultureInfo.InvariantCulture);

            MoodListResponse myMoods = await ApiManager.GetMoodsWithEndDate(patientId.ToString(), dateStart, dateEnd);
            if (myMoods.IsSuccessful())
            {
                List<string> items = new List<string> { "G", "F", "M", "A", "M", "G", "L", "A", "S", "O", "N", "D" };

                List<Entry> entries = new List<Entry>();
                for (int i = 0; i < 12; i++)
                {
                    float val = GetMoodForMonth(myMoods.Data, i, dateStartDate);
                    string txt = items[i];
                    if (val == 0)
                    {
                        txt = "ND";
                    }
                    entries.Add(CreateSingleEntryMood(val, txt));
                }

                chartView.Chart = new BarChart() { Entries = entries, BackgroundColor = SKColors.Transparent, MaxValue = 5, MinValue = 0 };
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Builds the month's day list the same way as GetPercentageAdherenceForMonth, with
        /// currentMonthIdx zero-based and December ending on January 1 of the next year. It then
        /// averages the daily moods.
        /// </summary>
        float GetMoodForMonth(MoodListData allMoods, int currentMonthIdx, DateTime startDateTime)
        {
            currentMonthIdx += 1;
            string monthKey = currentMonthIdx.ToString();
            if (currentMonthIdx < 10) monthKey = "0" + monthKey;

            string currentYear = startDateTime.ToString("yyyy");
            DateTime currentDateTime = DateTime.ParseExact(currentYear + "-" + monthKey + "-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime endDateTime = currentDateTime.AddMonths(1);

            var nextMonth = endDateTime.ToString("MM");

            int totalDays = 0;

            List<string> months = new List<string>();

            string dateStart = currentYear + "-" + monthKey + "-01";
            // Only December needs the next year for its end date.
            if (currentMonthIdx == 12)
            {
                currentYear = startDateTime.AddYears(1).ToString("yyyy");
            }
            string dateEnd = currentYear + "-" + nextMonth + "-01";
            DateTime dateStartDate = DateTime.ParseExact(dateStart, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime dateEndDate = DateTime.ParseExact(dateEnd, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            for (DateTime loop = dateStartDate; loop.Date < dateEndDate.Date; loop = loop.AddDays(1))
            {
                months.Add(loop.ToString("yyyy-MM-dd"));
                totalDays++;
            }

            float totalDaysMood = 0;
            float defaultValue = 2.5f;

            foreach (string month in months)
            {
                // GetMoodForDay gives 0 only for days in the future or before the patient was
                // created; those days are left out of the average.
                float dayMood = GetMoodForDay(allMoods, month, defaultValue);
                if (dayMood == 0)
                {
                    totalDays--;
                }
                totalDaysMood += dayMood;
            }

            // Reached when every day of the month was dropped, for example a month entirely in the
            // future; returning early avoids a division by zero.
            if (totalDays == 0)
            {
                return 0;
            }

            // Days with no mood entry are filled with 2.5, so an average that equals 2.5 to four
            // decimals is taken to mean "no data" and returned as 0, which the caller shows as
            // "ND". Days in the future or before the patient was created are left out. Example:
            // a 30-day month with ten days rated 4 and twenty empty days gives (40 + 50) / 30 =
            // 3.0.
            float myMood = totalDaysMood / totalDays;
            if (Math.Abs(myMood - defaultValue) < 0.0001)
            {
                return 0;
            }

            return myMood;
        }
    }
}
