/*
 * Holds one goal from the server's JSON; each property reads the key named in its JsonProperty
 * attribute, so renaming a C# property leaves deserialization unchanged.
 */
using Newtonsoft.Json;
using System;

namespace Galtadex.Models
{
    public class Goal
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("completed")]
        public bool Completed { get; set; }

        [JsonProperty("created_at")]
        public DateTime CreatedAt { get; set; }
    }
}
