/*
 * A row view that shows one survey's date and total score, and whose handler pushes a detail page
 * for that survey.
 */
using Galtadex.Models.WS;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.MoodAdherence.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RowResultQuiz : ContentView
    {
        Survey survey;
        public RowResultQuiz()
		{
			InitializeComponent ();		
		}

        /// <summary>
        /// Call this before OpenDetail fires, because the survey field stays null until set here.
        /// </summary>
        public void InitRow(Survey _survey)
        {
            survey = _survey;
            dateLabel.Text = survey.Date.ToString("dd-MM-yyyy");
            resultLabel.Text = "Risultato: " + GetSurveyResult(survey); 
        }
        /// <summary>
        /// Adds every answer's AnswerNum, so answers 1, 2 and 3 give 6, and an empty list gives 0.
        /// </summary>
        int GetSurveyResult(Survey survey)
        {
            int result = 0;
            for (int i = 0; i < survey.Answers.Count; i++)
            {
                result += survey.Answers[i].AnswerNum;
            }
            return result;
        }

        private async void OpenDetail(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new QuizDetail(survey));
        }
    }
}
