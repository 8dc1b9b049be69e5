/*
 * Loads and shows news items for a category box, sending along one tag derived from the patient's
 * recent data. For patients, CheckTags starts several checks without awaiting them: mood entries,
 * drug adherence, step counts and the last goal date. Each check sets static App tag flags, and
 * this page only ever sets them to true. GetNews then sends the first set flag, in a fixed
 * priority order, with each request. Because the checks finish later, the automatic load in
 * OnAppearing may go out with only the flags set so far. Replies to a superseded category are
 * discarded through lastNewsType.
 */
using System;
using Galtadex.Interfaces;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class News : ContentPage
    {
        /// <summary>
        /// Start of the seven-day step window. It is stored in a field because
        /// OnHealthPermissionGrantedInterval reads it only when the permission callback fires.
        /// </summary>
        private DateTime dateForInitInvervalStart;
        private DateTime dateForInitInvervalEnd;
        /// <summary>
        /// Day whose steps are read once the permission callback for the daily check arrives.
        /// CheckTagIADay sets it before asking for permission.
        /// </summary>
        private DateTime dateForInit;
        /// <summary>
        /// Category of the latest news request; GetNews shows only the reply to that one.
        /// </summary>
        private string lastNewsType;


        public News()
        {
            InitializeComponent();
            SetBoxLabels();

            // For patients, the tag checks run here and again in OnAppearing, so the first display
            // starts them twice.
            if (App.CurrentUser.Discr == "patient")
            {
                topHeader.ShowHelpIcon();
                CheckTags();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (App.CurrentUser.Discr == "patient")
            {
                CheckTags();
                // Each appearance resets the list to the "all" category. This is the only load
                // that shows the loading popup.
                GetNews("all", true);
            }
        }

        private void SetBoxLabels()
        {
            all.SetBoxText("Tutte");
            box2.SetBoxText("Medicina Narrativa");
            box4.SetBoxText("Salute");
        }

        private void DeselectAllBoxes()
        {
            all.SetDeselected();
            box2.SetDeselected();
            box4.SetDeselected();
        }

        /// <summary>
        /// No box maps to "disease", so after a disease reply every box stays deselected.
        /// </summary>
        private void SelectBox(string newsType)
        {
            if (newsType == "all") { all.SetSelected(); }
            else if (newsType == "medicine") { box2.SetSelected(); }
            else if (newsType == "diet") { box4.SetSelected(); }
        }


        /// <summary>
        /// Returns the first set flag in the order im, it, cu, ia, io; for example, with tagIA and
        /// tagIO both set, the result is "ia". Non-patients and patients with no flags get "".
        /// </summary>
        private string GetTagToUse()
        {
            if (App.CurrentUser.Discr != "patient")
            {
                return "";
            }
            else
            {
                if (App.tagIM) return "im";
                else if (App.tagIT) return "it";
                else if (App.tagCU) return "cu";
                else if (App.tagIA) return "ia";
                else if (App.tagIO) return "io";
                else return "";
            }

        }
 
        private async void GetNews(string newsType, bool useLoading = false)
        {
            // This is set before any await, so a later call overwrites it while this request is
            // still pending. For example, if medicine is tapped and then diet, the medicine reply
            // finds "diet" here and is dropped. Two taps on the same category both pass the check.
            lastNewsType = newsType;
            if (useLoading) await App.ShowLoadingPopup();

            var serverResponse = await ApiManager.GetNews(newsType, GetTagToUse());
            // The reply to an earlier category is dropped, so it cannot replace the list of a
            // later tap.
            if (newsType != lastNewsType)
            {
                if (useLoading) await App.HideLoadingPopup();
                return;
            }
            
            // The box highlight changes only when a reply is shown, so it always matches the
            // displayed list.
            if (serverResponse.IsSuccessful())
            {
                DeselectAllBoxes();
                SelectBox(newsType);
                DisplayNews(serverResponse);

                if (useLoading) await App.HideLoadingPopup();
            }
            else
            {
                // The popup is hidden before the alert is awaited, because that await lasts until
                // the user closes the alert.
                if (useLoading) await App.HideLoadingPopup();
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Clears the container and shows at most 50 items in reply order; a reply with 70 news
        /// shows the first 50, and one with 12 shows all 12. An empty reply hides the title label.
        /// </summary>
        private void DisplayNews(NewsResponse response)
        {
            int max_number_of_news_on_WS = 50;

            // Children are removed one at a time from the front until none remain.
            while (newsContainer.Children.Count != 0)
            {
                newsContainer.Children.RemoveAt(0);
            }

            int responseNewsCount = response.Data.News.Count;

            if (responseNewsCount == 0)
            {
                newsTitleLabel.IsVisible = false;
            }
            else
            {
                for (int i = 0; i < max_number_of_news_on_WS; i++)
                {
                    if (i < responseNewsCount)
                    {
                        var newsItem = new Controls.LastNewsHomepage();
                        newsItem.InitNews(response.Data.News[i]);
                        newsContainer.Children.Add(newsItem);
                    }
                }
            }


        }

        /// <summary>
        /// Each category handler sends "hideMenu" and then loads without the loading popup, relying
        /// on lastNewsType to settle overlapping taps.
        /// </summary>
        public void OnAllNewsClick(object sender, EventArgs e)
        {
            MessagingCenter.Send<News>(this, "hideMenu");
            GetNews("all");
        }

        public void OnBox2Click(object sender, EventArgs e)
        {
            MessagingCenter.Send<News>(this, "hideMenu");
            GetNews("medicine");
        }

        public void OnBox3Click(object sender, EventArgs e)
        {
            MessagingCenter.Send<News>(this, "hideMenu");
            GetNews("disease");
        }

        public void OnBox4Click(object sender, EventArgs e)
        {
            MessagingCenter.Send<News>(this, "hideMenu");
            GetNews("diet");
        }
        private async void OnProfileClick(object sender, EventArgs e)
        {
            // Non-patients cannot open the settings page from here.
            if (AppDataUtils.GetCurrentUser().Discr != "patient")
            {
                return;
            }
            await Navigation.PushAsync(new Profile.Settings());
        }
        /// <summary>
        /// The four checks are started in sequence, but the async ones return at their first await,
        /// so they can finish in any order.
        /// </summary>
        private async void CheckTags()
        {
            CheckTagIM();
            CheckTagITandCU();
            CheckTagIA();
            CheckTagIO();
        }

        private async void CheckTagITandCU()
        {
 
            // The mood window runs from four days ago through today, as date strings.
            string date = DateTime.Now.AddDays(-4).ToString("yyyy-MM-dd");
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            var serverResponse = await ApiManager.GetMoodsWithEndDate(App.CurrentUser.Id.ToString(), date, today);
            
            if (serverResponse.IsSuccessful())
            {

                // No mood in the window at all sets tagIM. A failed response sets nothing.
                if (serverResponse.Data.Moods.Count == 0)
                {
                    App.tagIM = true;
                }
                else
                {
                    DateTime yesterday = DateTime.Now.AddDays(-1).Date;
                    DateTime dayBeforeYesterday = DateTime.Now.AddDays(-2).Date;
                    DateTime twoDaysBefore = DateTime.Now.AddDays(-3).Date;
                    bool yesterdaySet = false;
                    bool dayBeforeYesterdaySet = false;
                    int numNonEmptyNotes = 0;
                    int valYesterday = -1;
                    int valDayBeforeYesterday = -1;
                    int valTwoDaysBefore = -1;

                    // When several moods fall on the same day, the last one in the list supplies
                    // that day's rating.
                    foreach (var mood in serverResponse.Data.Moods)
                    {
                        // Only null, "" and a single space count as empty notes; any other text,
                        // even longer whitespace, is counted.
                        if (mood.Note != null && mood.Note != "" && mood.Note != " ")
                        {
                            numNonEmptyNotes++;
                        }

                        if (mood.Date.Date == yesterday)
                        {
                            yesterdaySet = true;
                            valYesterday = mood.Rating;
                        }

                        if (mood.Date.Date == dayBeforeYesterday)
                        {
                            dayBeforeYesterdaySet = true;
                            valDayBeforeYesterday = mood.Rating;
                        }

                        if (mood.Date.Date == twoDaysBefore)
                        {
                            valTwoDaysBefore = mood.Rating;
                        }
                    }

                    // tagIM is set when yesterday or the day before has no mood, or when no mood
                    // in the window carries a note.
                    if (!yesterdaySet || !dayBeforeYesterdaySet)
                    {
                        App.tagIM = true;
                    }
                    else if (numNonEmptyNotes == 0)
                    {
                        App.tagIM = true;
                    }

                    // A variation is a rating change of at least 2 between consecutive days, and
                    // -1 marks a day with no mood. Ratings of 1, 3, 5 over the three days give two
                    // variations and set tagCU. Ratings of 1, 3, 4 give one variation, so tagCU is
                    // not set.
                    int numVariations = 0;

                    if (valYesterday != -1 && valDayBeforeYesterday != -1 && Math.Abs(valYesterday - valDayBeforeYesterday) >= 2)
                    {
                        numVariations = numVariations + 1;
                    }
                    if (valDayBeforeYesterday != -1 && valTwoDaysBefore != -1 && Math.Abs(valDayBeforeYesterday - valTwoDaysBefore) >= 2)
                    {
                        numVariations = numVariations + 1;
                    }

                    if (numVariations == 2)
                    {
                        App.tagCU = true;
                    }

                }

            }
        }

        private void CheckTagIO()
        {

            if (Application.Current.Properties.ContainsKey("DateLastGoalReached"))
            {
                // The stored value is parsed back with Convert.ToDateTime, which uses the current
                // culture.
                DateTime toSet = Convert.ToDateTime(Application.Current.Properties["DateLastGoalReached"].ToString());
                // The comparison is against the start of yesterday. A goal reached at any time
                // yesterday sets nothing, while one from two days ago sets tagIO, as does a
                // missing key.
                if (toSet < DateTime.Now.AddDays(-1).Date)
                {
                    App.tagIO = true;
                }
            }
            else
            {
                App.tagIO = true;
            }
        }

        private void CheckTagIA()
        {
            CheckTagIADay();
            CheckTagIAWeek();
        }

        private void CheckTagIADay()
        {
            DateTime dateStart = DateTime.Now.AddDays(-1).Date;
            dateForInit = dateStart;
            // On Android the result of IsGoogleFitInstalled is passed on as the permission,
            // synchronously. On iOS the permission arrives later through the callback.
            if (Device.RuntimePlatform == Device.Android)
            {
                var permissionGranted = DependencyService.Get<IHealthDataGetter>().IsGoogleFitInstalled();
                OnHealthPermissionGranted(permissionGranted);
            }
            else if (Device.RuntimePlatform == Device.iOS)
            {
                DependencyService.Get<IHealthDataGetterIOS>().GetHealthPermissionAsync(OnHealthPermissionGranted);
            }
        }

        private void OnHealthPermissionGranted(bool permissionIsGranted)
        {
            // When App.CanUseFitSalute fails, the steps are not read, whatever the permission
            // result.
            if (!App.CanUseFitSalute())
                permissionIsGranted = false;

            if (permissionIsGranted)
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    DependencyService.Get<IHealthDataGetterIOS>().GetStepsForDay(InitiStepsAndKmBlocksDay, dateForInit);
                }
                else if (Device.RuntimePlatform == Device.Android)
                {
                    DependencyService.Get<IHealthDataGetter>().GetStepsForDay(InitiStepsAndKmBlocksDay, dateForInit);
                }
            }
        }

        private void CheckTagIAWeek()
        {

            // The week window runs from midnight seven days ago to midnight today, so today's
            // steps fall outside it.
            DateTime dateStart = DateTime.Now.AddDays(-7).Date;
            DateTime dateEnd = DateTime.Now.Date;
            dateForInitInvervalStart = dateStart;
            dateForInitInvervalEnd = dateEnd;

            if (Device.RuntimePlatform == Device.Android)
            {
                var permissionGranted = DependencyService.Get<IHealthDataGetter>().IsGoogleFitInstalled();
                OnHealthPermissionGrantedInterval(permissionGranted);
            }
            else if (Device.RuntimePlatform == Device.iOS)
            {
                DependencyService.Get<IHealthDataGetterIOS>().GetHealthPermissionAsync((bool permissionIsGranted)=>{
                    OnHealthPermissionGrantedInterval(permissionIsGranted);
                });
            }
        }

        private void OnHealthPermissionGrantedInterval(bool permissionIsGranted)
        {
            if (!App.CanUseFitSalute())
                permissionIsGranted = false;

            if (permissionIsGranted)
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    DependencyService.Get<IHealthDataGetterIOS>().GetStepsForInteval(InitiStepsAndKmBlocksWeek, dateForInitInvervalStart, dateForInitInvervalEnd);
                }
                else if (Device.RuntimePlatform == Device.Android)
                {
                    DependencyService.Get<IHealthDataGetter>().GetStepsForInteval(InitiStepsAndKmBlocksWeek, dateForInitInvervalStart, dateForInitInvervalEnd);
                }
            }
        }

        private void InitiStepsAndKmBlocksWeek(double steps)
        {
            Device.InvokeOnMainThreadAsync(() =>
            {
                // Steps are multiplied by 0.0008, and tagIA is set below 10. That means fewer than
                // about 12,500 steps in the window.
                float lapsToKm = (float)0.0008;
                if (steps * lapsToKm < 10) App.tagIA = true;
            });
        }

        private void InitiStepsAndKmBlocksDay(double steps)
        {
            Device.InvokeOnMainThreadAsync(() => {
                float lapsToKm = (float)0.0008;
                // The same factor applies with a threshold of 1, so fewer than about 1,250 steps
                // yesterday sets tagIA.
                if (steps * lapsToKm < 1) App.tagIA = true;
            });
        }



        /// <summary>
        /// Two adherence averages are checked: from two days back to today against 70, and from
        /// three days back to today against 90. Either one falling short sets tagIM. For example, a
        /// three-day average of 80 sets it even when the two-day average is above 70. A null
        /// average sets nothing.
        /// </summary>
        private void CheckTagIM()
        {

            DateTime twoDayBack = DateTime.Now.AddDays(-2).Date;
            DateTime threeDayBack = DateTime.Now.AddDays(-3).Date;
            DateTime today = DateTime.Now.Date;
            User currentUser = App.CurrentUser;

            currentUser.GetAverageDrugAdherenceInInterval(twoDayBack, today, (float? average) => {

                if (average.HasValue)
                {
                    if (average.Value < 70)
                    {
                        // The flag is written on the main thread, as in the step callbacks.
                        Device.BeginInvokeOnMainThread(() => {
                            App.tagIM = true;
                        });
                    }
                }

            });

            currentUser.GetAverageDrugAdherenceInInterval(threeDayBack, today, (float? average) => {

                if (average.HasValue)
                {
                    if (average.Value < 90)
                    {
                        Device.BeginInvokeOnMainThread(() => {
                            App.tagIM = true;
                        });
                    }
                }

            });

        }
    }
}
