/*
 * Holds the text and flags that one mood diary entry shows, set by the constructor and, for a
 * filled-in survey, by ShowQuizCompiled. The properties raise no change notification, so a bound
 * view sees only the values set before it binds. GetExportList turns the same values into text
 * lines.
 */
using System;
using System.Collections.Generic;
using Galtadex.Models.WS;
using Xamarin.Forms;

namespace Galtadex.Views.Patient.Diary.Controls
{
    /// <summary>
    /// One entry of the mood diary, shown by DetailMood's item template.
    /// </summary>
    public class RowMood : ContentView
    {
        public string DateLabelTxt { get; set; }
        public string MainLabelTxt { get; set; }
        public string VoteLabelTxt { get; set; }
        public bool IsVoteFrameVisible { get; set; }
        public string ImagePath { get; set; }
        public bool IsImageVisible { get; set; }
        public bool IsQuizVisible { get; set; }
        public string QuizLabelTxt { get; set; }
        public string QuizId { get; set; }

        public RowMood(DateTime date, string note, int rating, string image)
        {
            DateLabelTxt = date.ToString("dd-MM-yyyy");
            MainLabelTxt = note;
            VoteLabelTxt = rating.ToString();
            // A rating of -1 means no vote, which hides the vote frame.
            IsVoteFrameVisible = rating != -1;
            ImagePath = image;
            IsImageVisible = image != null;
        }

        public void ShowQuizCompiled(Survey quiz)
        {
            QuizId = quiz.Id.ToString();
            QuizLabelTxt = "Questionario compilato";
            IsQuizVisible = true;
        }

        public List<string> GetExportList()
        {
            List<string> strings = new List<string>();
            strings.Add(DateLabelTxt);
            if (IsVoteFrameVisible) strings.Add("Umore: " + VoteLabelTxt);
            // Example: rating 4, note "ok" and no survey give the date, "Umore: 4" and "ok"; an
            // empty note is left out.
            if (MainLabelTxt != "") strings.Add(MainLabelTxt);
            if (IsQuizVisible) strings.Add(QuizLabelTxt);
            return strings;
        }
    }
}
