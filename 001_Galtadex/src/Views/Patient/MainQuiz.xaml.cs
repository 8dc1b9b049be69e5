/*
 * Runs a paged questionnaire. Questions fetched from the web service become Quiz views in
 * questionsContainer, followed by one closing EndQuiz view. The Next button's opacity doubles as
 * its enabled state, and an app-wide answer event restores it. Each Next records the visible
 * question and its selected answer before advancing, and Back undoes one step. On the closing
 * view, Next submits all answers, saves today's date, reschedules the reminder notification and
 * leaves the page.
 */
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient.MoodAdherence;
using Galtadex.Views.Signup;
using Plugin.LocalNotification;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainQuiz : ContentPage
    {
        //CONTAINS QUESTIONS CONTENTVIEW
        private List<ContentView> quizList = new List<ContentView>();
        /// <summary>
        /// Answers are appended in question order and Back removes the newest one, so the count
        /// stays equal to currentQuestion.
        /// </summary>
        private List<SurveySingleAnswerModel> answersToSend = new List<SurveySingleAnswerModel>();

        /// <summary>
        /// Index of the visible view in quizList; a value equal to totQuestions means the EndQuiz
        /// view is showing.
        /// </summary>
        private int currentQuestion = 0;
        private int totQuestions = 0;
        private bool isFromRegistration = false;

        /// <summary>
        /// The flag decides whether the header close button is shown and where the page navigates
        /// after a successful submission.
        /// </summary>
        public MainQuiz(bool _isFromRegistration = false)
        {
            InitializeComponent();
            isFromRegistration = _isFromRegistration;

            if (!isFromRegistration)
            {
                //IF NOT AFTER REGISTRATION, SHOW HEADER BUTTON
                header.HideClose = "False";
            }

            //IN CASE THE ANSWER HAS BEEN SELECTED
            MessagingCenter.Subscribe<App>(this, "SurveyAnswerGivenEvent", (sender) =>
            {
                //REACTIVATE BUTTON NEXT
                NextQuestionButton.Opacity = 1;
            });

            GetQuestions();
        }


        //REQUEST TO WS QUESTIONS
        private async void GetQuestions()
        {
            await App.ShowLoadingPopup();
            QuestionsResponse response = await ApiManager.GetQuestions();
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                // The EndQuiz view ends up at this index, e.g. 3 questions give Quiz views 0 to 2
                // and EndQuiz at 3.
                int totQuestions = response.Data.Questions.Count;
                this.totQuestions = totQuestions;
                int count = 0;

                foreach (Question question in response.Data.Questions)
                {
                    count++;
                    Quiz quizView = new Quiz();
                    quizView.SetQuestionTxt(question.QuestionTxt);
                    // Labels are 1-based, so the first of three reads "1/3".
                    quizView.SetPageNumTxt(count + "/" + totQuestions);

                    quizList.Add(quizView);
                }


                //ADD END SURVEY CONTENT VIEW AT THE END OF LIST
                EndQuiz endQuiz = new EndQuiz();
                quizList.Add(endQuiz);

                questionsContainer.ItemsSource = quizList;
            }
            else
            {
                await App.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        //HANDLE CLICK TO BUTTON NEXT QUESTION
        private async void OnNextQuestionClick(object sender, EventArgs e)
        {
            // Opacity below 1 marks Next as disabled until the answer event or Back sets it back
            // to 1.
            if (NextQuestionButton.Opacity < 1)
            {
                //COULD NOT PROCEED IF ANSWER IS NOT SELECTED
                return;
            }

            // On the EndQuiz view there is no answer to read, so the collected list is submitted
            // instead.
            if (currentQuestion == totQuestions)
            {
                //SEND SURVEY
                SendSurvey();
            }
            else
            {
                Quiz currentQuizView = quizList[currentQuestion] as Quiz;
                answersToSend.Add(new SurveySingleAnswerModel { question = currentQuizView.GetQuestionTxt(), answer = currentQuizView.GetSelectedAnswer() });

                currentQuestion++;

                // With 3 questions, the third answer moves currentQuestion to 3; the button keeps
                // full opacity and is relabelled, so the next tap submits.
                if (currentQuestion == totQuestions)
                {
                    //IF IS LAST QUESTION, CHANGE NEXT BUTTON TEXT
                    NextQuestionButton.Text = "Invia questionario";
                }
                else
                {
                    // Dims Next so the newly shown question must be answered before moving on.
                    NextQuestionButton.Opacity = .5;
                }

                questionsContainer.SelectedIndex = currentQuestion;
            }
        }

        //SEND SURVEY ANSWERS TO SERVER
        private async void SendSurvey()
        {
            SurveyAnswersModel requestObj = new SurveyAnswersModel
            {
                answers = answersToSend
            };

            await App.ShowLoadingPopup();
            SurveyAnswersResponse response = await ApiManager.SendSurveyAnswers(requestObj);
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                // Stored as yyyy-MM-dd and persisted right away so the date is kept across app
                // restarts.
                Application.Current.Properties["QuizLastDateStr"] = DateTime.Today.ToString("yyyy-MM-dd");
                await Application.Current.SavePropertiesAsync();

                // Lets subscribers elsewhere hide their entry point to the questionnaire.
                MessagingCenter.Send(this, "HideQuestionnarieButtonEvent");
                CreateNotificationForQuiz();

                await App.Current.MainPage.DisplayAlert("", "Questionario inviato correttamente", "CHIUDI");

                if (isFromRegistration)
                {
                    await Navigation.PushAsync(new SignupInviteComplete());
                }
                else
                {
                    await Application.Current.MainPage.Navigation.PopToRootAsync();
                }
            }
            else
            {
                await App.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        private void CreateNotificationForQuiz()
        {
            //ID NOTIFICA QUIZ MENSILE
            int id = 2;
            // DateTime.Today has a midnight time, so the reminder fires at midnight 28 days after
            // submission.
            DateTime dataFineQuiz = DateTime.Today.AddDays(28);

            var user = AppDataUtils.GetCurrentUser();

            string messaggio = "È passato un mese dall’ultima volta che hai risposto al questionario sul tuo stato salute. Ti invitiamo a compilarlo così al prossimo appuntamento con il tuo medico potrai discuterne i risultati insieme.";

            // Cancelling the same id first replaces any reminder still pending from an earlier
            // submission instead of adding a second one.
            NotificationCenter.Current.Cancel(id);

            var notification = new NotificationRequest
            {
                NotificationId = id,
                Title = "Galtadex",
                Description = messaggio,
                ReturningData = "", // Returning data when tapped on notification.
                NotifyTime = dataFineQuiz
            };

            NotificationCenter.Current.Show(notification);
        }

        void OnBackClicked(System.Object sender, System.EventArgs e)
        {
            if (currentQuestion == 0)
            {
                //CLOSE QUIZ
                Navigation.PopAsync();
            }
            else
            {
                //BACK TO PREVIOUS QUESTION
                currentQuestion--;
                // Dropping the newest answer keeps the count equal to currentQuestion, and the
                // question shown again will be recorded anew on the next tap.
                answersToSend.RemoveAt(answersToSend.Count - 1);
                questionsContainer.SelectedIndex = currentQuestion;
                // The question being returned to was already answered, so Next is re-enabled, and
                // its label is reset in case it showed the submit text.
                NextQuestionButton.Opacity = 1;
                NextQuestionButton.Text = "Avanti";
            }
        }
    }
}
