/*
 * Maps one link between a patient and a medic or caregiver, with status, label and phone; both
 * Medic and Caregiver use the Medic type, which is itself a plain User.
 */
using Newtonsoft.Json;

namespace Galtadex.Models
{
    public class PatientMedic
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("patient")]
        public User Patient { get; set; }

        [JsonProperty("medic")]
        public Medic Medic { get; set; }

        [JsonProperty("caregiver")]
        public Medic Caregiver { get; set; }
    }
}
