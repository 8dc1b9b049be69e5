/*
 * Builds a read-only page for one completed questionnaire: a date heading, then one numbered label
 * per answer showing the question and the answer text mapped from its stored score.
 */
using Galtadex.Models.WS;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.MoodAdherence
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuizDetail : ContentPage
    {
        public QuizDetail(Survey survey)
        {
            InitializeComponent();
            // The date is shown as day-month-year, zero-padded and separated by dashes.
            dateLabel.Text = "Questionario del " + survey.Date.ToString("dd-MM-yyyy") + "\n";

            for (var i = 0; i < survey.Answers.Count; i++)
            {
                // Labels are appended to container in answer order, numbered from one, so the
                // answer at index 2 is shown as "3. ".
                var labelTitolo = new Label()
                {
                    Text = (i + 1).ToString() + ". " + survey.Answers[i].Question + "\n" + GetAnswerText(survey.Answers[i].AnswerNum) + "\n\n",
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.StartAndExpand
                };
                container.Children.Add(labelTitolo);
            }
        }
        /// <summary>
        /// Maps scores 0 to 3 to frequency phrases; any other value, negative included, gives an
        /// empty string, leaving a blank answer line under the question.
        /// </summary>
        private string GetAnswerText (int answerNum)
        {
            if(answerNum == 0)
            {
                return "Mai";
            }
            else if (answerNum == 1)
            {
                return "Alcuni giorni";
            }
            else if (answerNum == 2)
            {
                return "Più di metà dei giorni";
            }
            else if (answerNum == 3)
            {
                return "Quasi tutti i giorni";
            }
            else
            {
                return "";
            }
        }
    }
}
