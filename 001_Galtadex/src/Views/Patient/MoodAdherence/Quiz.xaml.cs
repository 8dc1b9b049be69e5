/*
 * A survey question view: callers set its question and page-number labels, read back the question
 * and the chosen radio index, and each answer check broadcasts a message so listeners can react.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.MoodAdherence
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Quiz : ContentView
    {
        public Quiz()
        {
            InitializeComponent();
        }

        public void SetQuestionTxt(string txt)
        {
            QuestionLabel.Text = txt;
        }

        public void SetPageNumTxt(string pageNumTxt)
        {
            PageNumLabel.Text = pageNumTxt;
        }

        public string GetQuestionTxt()
        {
            return QuestionLabel.Text;
        }

        public int GetSelectedAnswer()
        {
            return daysRadioButton.SelectedIndex;
        }
        void OnChecked(object sender, EventArgs e)
        {
            // Only subscribers registered with App as the sender type and this exact message
            // string receive it.
            MessagingCenter.Send((App)Application.Current, "SurveyAnswerGivenEvent");
        }
    }
}
