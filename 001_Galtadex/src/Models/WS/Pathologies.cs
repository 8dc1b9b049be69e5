/*
 * Maps pathology replies and the body for adding pathologies: names come as a string-to-string
 * dictionary, and the add models have no JsonProperty attributes, so their lowercase C# names,
 * pathologies and name, are the keys written.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Galtadex.Models.WS
{
    public class GetPathologiesResponse : BaseResponse<PathologiesData>
    {
    }

    public class PathologiesData
    {
        [JsonProperty("names")]
        public Dictionary<string, string> Names { get; set; }
    }

    public class AddPathologiesResponse : BaseResponse<AddPathologiesData>
    {
    }

    public class AddPathologiesData
    {
        [JsonProperty("pathologies")]
        public List<Pathology> Pathologies { get; set; }
    }

    public class PathologyAddModel
    {
        public List<SinglePathologyAddModel> pathologies { get; set; }
    }

    public class SinglePathologyAddModel
    {
        public string name { get; set; }
    }
}
