/*
 * Maps a reply listing moods, each with a date, an integer rating, an optional note and image
 * string, and its creation time; UserAverages averages the ratings.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Galtadex.Models.WS
{
    public class MoodListResponse : BaseResponse<MoodListData>
    {
    }

    public class MoodListData
    {
        [JsonProperty("moods")]
        public List<Mood> Moods { get; set; }
    }

    public class Mood
    {
        [JsonProperty("date")]
        public DateTime Date { get; set; }

        [JsonProperty("rating")]
        public int Rating { get; set; }

        [JsonProperty("note")]
        public string Note { get; set; }

        [JsonProperty("image")]
        public string Image { get; set; }

        [JsonProperty("created_at")]
        public DateTime CreatedAt { get; set; }
    }
}
