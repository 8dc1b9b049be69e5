/*
 * Base of every web-service reply: a code, a status and a message from JSON, plus an
 * InnerException kept out of JSON; BaseResponse<TData> adds the data payload, and the empty
 * subclasses only give replies their own type names.
 */
using Newtonsoft.Json;
using System;

namespace Galtadex.Models.WS
{
    public class BaseResponse : IResponse
    {
        [JsonProperty("code")]
        public int? Code { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonIgnore]
        public Exception InnerException { get; set; }

        /// <summary>
        /// Only the exact, case-sensitive status "success" counts.
        /// </summary>
        public bool IsSuccessful()
        {
            return Status == "success";
        }

        /// <summary>
        /// A null Code does not count as unauthorized.
        /// </summary>
        public bool IsUnauthorized()
        {
            return Code == 401;
        }
    }

    public class BaseResponse<TData> : BaseResponse
    {
        [JsonProperty("data")]
        public TData Data { get; set; }
    }

    public class EmptyResponse : BaseResponse
    {
    }

    public class PatientRequest : BaseResponse
    {
    }

    public class MoodResponse : BaseResponse
    {
    }

    public class AddGoalResponse : BaseResponse
    {
    }

    public class AddCalendarEventResponse : BaseResponse
    {
    }

    public class SurveyAnswersResponse : BaseResponse
    {
    }

    public class GetPathologyResponse : BaseResponse
    {
    }

    public class LatestVersionResponse : BaseResponse
    {
    }
}
