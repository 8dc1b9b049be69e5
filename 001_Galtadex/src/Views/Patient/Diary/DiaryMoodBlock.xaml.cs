/*
 * Fetches a patient's mood ratings for a date range through ApiManager, averages them, and shows
 * the rounded average on a read-only mood bar with a caption, or an N.D. label when no positive
 * average exists. Init stores the patient data and starts the asynchronous fetch, which updates
 * the labels when the response arrives. isInDetail picks the caption wording and which text label
 * is used, so set it before Init. GetTxtValue reads back whatever the fetch last displayed.
 */
using System;
using Galtadex.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Diary
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DiaryMoodBlock : ContentView
    {
        /// <summary>
        /// Passed on to the stats page opened by OnMoodDetailClick.
        /// </summary>
        public string viewName;

        int patientId;
        DateTime patientCreationDate;
        public Action callbackExport;
        /// <summary>
        /// Read only when the fetch response is handled, not at Init time.
        /// </summary>
        public bool isInDetail = false;

        public DiaryMoodBlock()
        {
            InitializeComponent();
            // The bar only displays a value here, so its rating buttons are hidden.
            moodBar.HideMinusPlusButtons();
            ndLabel.IsVisible = false;
        }

        /// <summary>
        /// GetMoodsInDateTime is async void, so Init returns before the labels and bar are updated.
        /// </summary>
        public void Init(DateTime startDate, DateTime endDate, string _viewName, DateTime _patientCreationDate, int _patientId)
        {
            viewName = _viewName;
            patientId = _patientId;
            patientCreationDate = _patientCreationDate;

            GetMoodsInDateTime(patientId, startDate, endDate);
        }

        public void SetImgTitleTxt(string txt)
        {
            imgTitle.Text = txt;
        }

        public void SetImgTitleVisibility(bool _isVisible)
        {
            imgTitle.IsVisible = _isVisible;
        }

        /// <summary>
        /// Formats the date a given number of days before today, e.g. 7 gives the date a week back,
        /// as yyyy-MM-dd.
        /// </summary>
        string GetDateDayAgo(int days)
        {
            DateTime date_ago = DateTime.Today.AddDays(-days);
            return date_ago.ToString("yyyy-MM-dd");
        }

        async void GetMoodsInDateTime(int patientId, DateTime dateStartDate, DateTime dateEndDate)
        {
            // Both are hidden while loading so neither a stale value nor N.D. shows during the
            // request.
            moodBar.IsVisible = false;
            ndLabel.IsVisible = false;
            // The extra day includes the whole end day in the query and makes nDays count both
            // ends, so equal start and end dates give nDays 1.
            dateEndDate = dateEndDate.AddDays(1);
            var response = await ApiManager.GetMoodsWithEndDate(patientId.ToString(), dateStartDate.ToString("yyyy-MM-dd"), dateEndDate.ToString("yyyy-MM-dd"));

            if (response.IsSuccessful())
            {
                int numMoods = 0;
                int totMoods = 0;
                // After the loop this holds CreatedAt of the last mood in response order.
                DateTime lastDate = DateTime.Now;
                foreach (var mood in response.Data.Moods)
                {
                    lastDate = mood.CreatedAt;
                    totMoods += mood.Rating;
                    numMoods++;
                }

                float moodTotAverage = 0;
                if (numMoods != 0)
                {
                    // The float cast keeps the fraction, e.g. ratings 3 and 4 give 3.5.
                    moodTotAverage = (float)totMoods / numMoods;
                }

                // With no moods the average stays 0, so this falls to the N.D. branch.
                if (moodTotAverage > 0)
                {
                    // A seven-day range with three ratings gives "3/7 valutazioni" or "Valutato 3
                    // volte su 7" in detail mode.
                    int nDays = (int)((dateEndDate - dateStartDate).TotalDays);
                    string txt;
                    if (nDays == 1)
                    {
                        txt = "Valutato il " + lastDate.ToString("dd/MM/yyyy") + " alle ore " + lastDate.ToString("HH:mm");
                    }
                    else
                    {
                        if (isInDetail == false)
                        {
                            txt = numMoods.ToString() + "/" + nDays.ToString() + " valutazioni";
                        }
                        else 
                        {
                            txt = "Valutato " + numMoods.ToString() + " volte su " + nDays.ToString();
                        }
                    }

                    if (isInDetail == false)
                    {
                        greenText.Text = txt;
                        greenText.IsVisible = true;
                        blackText.IsVisible = false;
                        blackText.Text = "";
                    }
                    else 
                    {
                        greenText.Text = "";
                        greenText.IsVisible = false;
                        blackText.IsVisible = true;
                        blackText.Text = txt;
                    }

                    // Math.Round uses banker's rounding by default, so 3.5 becomes 4 but 2.5
                    // becomes 2.
                    int moodValue = (int)Math.Round(moodTotAverage);
                    moodBar.SetMoodValue(moodValue);
                    moodBar.IsVisible = true;
                }
                else 
                {
                    greenText.Text = "";
                    greenText.IsVisible = false;
                    blackText.IsVisible = false;
                    ndLabel.IsVisible = true;
                }
            }
            else
            {
                // On failure only an alert appears; the bar and N.D. label stay hidden.
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        private async void GetMoods(int patientId, string dateAgo, int refNum)
        {
            var response = await ApiManager.GetMoods(patientId.ToString(), dateAgo);

            if (response.IsSuccessful())
            {
                int numMoods = 0;
                int totMoods = 0;
                foreach (var mood in response.Data.Moods)
                {
                    totMoods += mood.Rating;
                    numMoods++;
                }

                if (numMoods != 0)
                {
                    // Integer division here drops the fraction, e.g. ratings 3 and 4 give 3.
                    float moodTotAverage = totMoods / numMoods;
                }
            }
            else
            {
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        void OnMoodDetailClick(System.Object sender, System.EventArgs e)
        {
            // Uses the patient fields stored by Init.
            Navigation.PushAsync(new Galtadex.Views.Patient.Stats.StatsChartsContainerPage("mood", patientId, patientCreationDate, viewName));
        }

        public void ShowExportIcon()
        {
            exportIconImg.IsVisible = true;
        }

        public void ExportPDF(object sender, EventArgs e)
        {
            // Does nothing when no callback has been assigned.
            callbackExport?.Invoke();
        }

        public string GetTxtValue() 
        {
            // N.D. is only visible after a successful response with no positive average.
            if (ndLabel.IsVisible == true) 
            {
                return "N.D.";
            }
            return moodBar.GetMoodValue().ToString();
        }
    }
}
