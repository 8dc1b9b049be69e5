/*
 * Maps a pathology from JSON: its name and its drug entries, each pairing a Days schedule with a
 * list of time strings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Galtadex.Models
{
    public class Pathology
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("pathology_drugs")]
        public List<PathologyDrug> PathologyDrugs { get; set; }
    }

    public class PathologyDrug
    {
        [JsonProperty("days")]
        public Days Days { get; set; }

        [JsonProperty("times")]
        public List<string> Times { get; set; }
    }
}
