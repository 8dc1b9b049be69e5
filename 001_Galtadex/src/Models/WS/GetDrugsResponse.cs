/*
 * Maps a drug-list reply; filterStr is ignored by JSON, so it only ever holds a value set on the
 * client.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Galtadex.Models.WS
{
    public class GetDrugsResponse : BaseResponse<GetDrugsData>
    {
        [JsonIgnore]
        public string filterStr { get; set; }
    }

    public class GetDrugsData
    {
        [JsonProperty("drugs")]
        public List<Drug> Drugs { get; set; }
    }
}
