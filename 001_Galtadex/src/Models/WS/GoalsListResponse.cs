/*
 * Maps a reply whose data holds the list of goals.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Galtadex.Models.WS
{
    public class GoalsListResponse : BaseResponse<GoalsListData>
    {
    }

    public class GoalsListData
    {
        [JsonProperty("goals")]
        public List<Goal> Goals { get; set; }
    }
}
