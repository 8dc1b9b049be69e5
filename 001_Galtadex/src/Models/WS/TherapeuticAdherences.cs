/*
 * Maps adherence records: one per date and patient drug, listing the dose times with a taken flag
 * on each. UserAverages counts the taken flags against the doses that the drug's Days schedule
 * plans for that date.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Galtadex.Models.WS
{
    public class TherapeuticAdherenceResponse : BaseResponse<TherapeuticAdherencesData>
    {
    }

    public class TherapeuticAdherencesData
    {
        [JsonProperty("therapeutic_adherences")]
        public List<TherapeuticAdherences> TherapeuticAdherences { get; set; }
    }

    public class TherapeuticAdherences
    {
        [JsonProperty("date")]
        public DateTime Date { get; set; }

        [JsonProperty("patient_drug")]
        public PatientDrug PatientDrug { get; set; }

        [JsonProperty("times")]
        public List<Time> Times { get; set; }
    }

    public class Time
    {
        [JsonProperty("time")]
        public string TimeH { get; set; }

        [JsonProperty("taken")]
        public bool Taken { get; set; }
    }
}
