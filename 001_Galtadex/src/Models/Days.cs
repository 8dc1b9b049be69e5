/*
 * Maps a weekly dosing schedule from JSON. Days holds one list per weekday under lowercase English
 * keys, and each DayDrugObject entry pairs a dose with a time. A weekday missing from the JSON
 * leaves its list null rather than empty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Galtadex.Models
{
    public class Days
    {
        [JsonProperty("monday")]
        public List<DayDrugObject> Monday { get; set; }

        [JsonProperty("tuesday")]
        public List<DayDrugObject> Tuesday { get; set; }

        [JsonProperty("wednesday")]
        public List<DayDrugObject> Wednesday { get; set; }

        [JsonProperty("thursday")]
        public List<DayDrugObject> Thursday { get; set; }

        [JsonProperty("friday")]
        public List<DayDrugObject> Friday { get; set; }

        [JsonProperty("saturday")]
        public List<DayDrugObject> Saturday { get; set; }

        [JsonProperty("sunday")]
        public List<DayDrugObject> Sunday { get; set; }
    }

    public class DayDrugObject
    {
        /// <summary>
        /// Dose and Time are kept as plain strings and not parsed here, so whatever format the JSON
        /// carries is stored as text.
        /// </summary>
        [JsonProperty("dose")]
        public string Dose { get; set; }

        [JsonProperty("time")]
        public string Time { get; set; }
    }
}
