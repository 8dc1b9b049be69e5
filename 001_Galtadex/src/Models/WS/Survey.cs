/*
 * Maps survey replies, question lists and the answers body. Answer and Question map their JSON
 * keys answer and question to AnswerNum and QuestionTxt, since C# forbids a member sharing its
 * class's name. SurveyAnswersModel instead uses its lowercase names as the keys. RowMood shows a
 * survey by its Id.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Galtadex.Models.WS
{
    public class SurveysListResponse : BaseResponse<SurveysListData>
    {
    }

    public class SurveysListData
    {
        [JsonProperty("surveys")]
        public List<Survey> Surveys { get; set; }
    }

    public class Survey
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("date")]
        public DateTime Date { get; set; }

        [JsonProperty("answers")]
        public List<Answer> Answers { get; set; }
    }

    public class Answer
    {
        [JsonProperty("question")]
        public string Question { get; set; }

        [JsonProperty("answer")]
        public int AnswerNum { get; set; }
    }

    public class QuestionsResponse : BaseResponse<QuestionsData>
    {
    }

    public class QuestionsData
    {
        [JsonProperty("questions")]
        public List<Question> Questions { get; set; }
    }

    public class Question
    {
        [JsonProperty("question")]
        public string QuestionTxt { get; set; }
    }

    public class SurveyAnswersModel
    {
        public List<SurveySingleAnswerModel> answers { get; set; }
    }

    public class SurveySingleAnswerModel
    {
        public string question { get; set; }

        /// <summary>
        /// Answers are sent as integers, matching AnswerNum.
        /// </summary>
        public int answer { get; set; }
    }
}
