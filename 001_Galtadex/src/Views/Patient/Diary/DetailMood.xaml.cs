/*
 * Shows a mood detail page that lists, for each day of the period chosen in the top selector,
 * cards built from that day's mood entries and completed questionnaires. The constructor starts
 * the survey download, wires the selector's period-change callback and the mood block's export
 * callback, then loads the initial "day" view. Each period change reinitialises the mood block and
 * rebuilds the card list from the server. The PDF export reads the rows kept from the last load
 * rather than querying again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Galtadex.Extensions;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient.Diary.Controls;
using Galtadex.Views.Patient.MoodAdherence;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Diary
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetailMood : ContentPage
    {

        /// <summary>
        /// Starts empty and is replaced only when the survey download succeeds with at least one
        /// survey, so otherwise cards are listed without questionnaires.
        /// </summary>
        IList<Survey> surveys;
        Task quizzes;
        int patientId;
        DateTime patientCreationDate;

        /// <summary>
        /// Bound to the list view in the constructor and refilled with one Reset per load, so the
        /// view changes once rather than per row.
        /// </summary>
        public ObservableCollectionFast<RowMood> DrugsList = new ObservableCollectionFast<RowMood>();
        /// <summary>
        /// Rows built by the most recent load, kept after the Reset so ExportPDF can read them.
        /// </summary>
        List<RowMood> RowMoodListTmp = new List<RowMood>();


        public DetailMood(DateTime startD, DateTime endD, string viewStr, DateTime _patientCreationDate, int _patientId)
        {
            InitializeComponent();
            MainListView.ItemsSource = DrugsList;
            surveys = new List<Survey>();
            patientId = _patientId;
            patientCreationDate = _patientCreationDate;
            // Awaited by RetrieveComments, so the days are listed with their questionnaires.
            quizzes = GetQuizes();
            topSelector.Init(startD, endD, viewStr);
            moodBlock.SetImgTitleTxt("Dettaglio umore");
            moodBlock.ShowExportIcon();
            moodBlock.isInDetail = true;
            moodBlock.callbackExport = ExportPDF;
            topSelector.callbackUpdateUpdateData = UpdateBlocks;            
            UpdateBlocks("day");
        }

        void UpdateBlocks(string viewStr)
        {
            moodBlock.Init(topSelector.startDate, topSelector.endDate, viewStr, patientCreationDate, patientId);
            RetrieveComments();
        }


        private async void RetrieveComments() 
        {
            await App.ShowLoadingPopup();
            var dateStartDate = topSelector.startDate;
            // The query end and the loop bound are one day past the selected end so the end day is
            // included: for 3 to 5 March the request goes up to 6 March and the loop visits 3, 4
            // and 5.
            var dateEndDate = topSelector.endDate.AddDays(1);
            var response = await ApiManager.GetMoodsWithEndDate
                (
                    patientId.ToString(), 
                    topSelector.startDate.ToString("yyyy-MM-dd"),
                    dateEndDate.ToString("yyyy-MM-dd")
                );

            // The survey list must be in place before the loop below matches surveys to days by
            // date.
            await quizzes;
            RowMoodListTmp.Clear();
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                var countStart = 0;
                // Visits each day of the period; countStart counts every card added and later
                // decides whether the empty message appears.
                for (var singleDate = dateStartDate; singleDate.Date < dateEndDate.Date; singleDate = singleDate.AddDays(1))
                {
                    var alreadyAdded = false;
                    foreach (var mood in response.Data.Moods)
                    {
                        if (singleDate.Date == mood.Date.Date)
                        {
                            bool showCard = false;
                            // A note counts only when it is not null, empty or a single space; a
                            // mood with neither such a note nor an image gets no card.
                            if(mood.Note != null && mood.Note != "" && mood.Note != " ")
                            {
                                showCard = true;
                            }

                            if(showCard || mood.Image != null)
                            {
                                // A mood kept only for its image gets empty text instead of a null
                                // note.
                                if (mood.Note == null)
                                {
                                    mood.Note = "";
                                }
                                var dataObj = new RowMood(mood.Date, mood.Note, mood.Rating, mood.Image);
                                RowMoodListTmp.Add(dataObj);
                                dataObj.ForceLayout();
                                
                                countStart++;

                                // Every survey dated the same day as this mood is attached to its
                                // card.
                                foreach (var quiz in surveys)
                                {
                                    if (mood.Date.Date == quiz.Date.Date)
                                    {
                                        dataObj.ShowQuizCompiled(quiz);
                                    }
                                }
                                // Several qualifying moods on one day each get their own card; the
                                // flag only prevents the questionnaire-only cards below.
                                alreadyAdded = true;
                            }
                           
                        }
                    }

                    // A day with no qualifying mood still gets one card per survey completed that
                    // day, with rating -1, empty text and no image.
                    if (!alreadyAdded)
                    {
                        foreach (var quiz in surveys)
                        {
                            if (singleDate.Date == quiz.Date.Date)
                            {
                                var dataObjQuiz = new RowMood(singleDate, "", -1, null);
                                RowMoodListTmp.Add(dataObjQuiz);
                                countStart++;
                                dataObjQuiz.ShowQuizCompiled(quiz);
                            }
                        }
                    }
                }

                DrugsList.Reset(RowMoodListTmp);

                // With no cards, the empty message is shown only when the current user's Discr is
                // "patient"; other users see an empty list with no message.
                if (countStart == 0)
                {
                    if(App.CurrentUser.Discr != "patient")
                    {
                        emptyLabel.IsVisible = false;
                        emptyLabelContainer.IsVisible = false;
                    }
                    else
                    {
                        emptyLabel.IsVisible = true;
                        emptyLabelContainer.IsVisible = true;
                    }
                    
                }
                else
                {
                    emptyLabel.IsVisible = false;
                    emptyLabelContainer.IsVisible = false;
                }

            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore nel recuperare i dati del dettaglio umore. Riprova tra poco", "CHIUDI");
            }

        }


        private async Task GetQuizes() 
        {
            var response = await ApiManager.GetSurveysList(patientId);

            if (response.IsSuccessful() && response.Data.Surveys.Count > 0)
            {
                surveys = response.Data.Surveys;
            }
        }

        public async void ExportPDF()
        {            
            // Export lines start with the period and mood summary, followed by each card's lines
            // in list order.
            List<string> exportList = new List<string>();
            exportList.Add("Data: " + topSelector.GetPeriodTxt());
            exportList.Add("Umore: " + moodBlock.GetTxtValue());

            for (int i = 0; i < RowMoodListTmp.Count; i++)
            {
                var rowMood = RowMoodListTmp[i];
                exportList.AddRange(rowMood.GetExportList());
            }
            
            var expPage = new ExportPage(exportList);
            await Navigation.PushAsync(expPage);
            // The export page is pushed first and then asked to produce the PDF, passing "mood".
            expPage.ExportPDF("mood");
        }

        async void OpenQuizDetail(object sender, EventArgs e)
        {
            StackLayout sl = sender as StackLayout;
            // The tapped layout's ClassId holds the survey id, which is looked up in the list
            // loaded by GetQuizes.
            int sId = int.Parse(sl.ClassId);
            var survey = surveys.Where(u => u.Id == sId).First();
            if (survey == null)
            {
                return;
            }
            await Navigation.PushAsync(new QuizDetail(survey));
        }


    }
}
