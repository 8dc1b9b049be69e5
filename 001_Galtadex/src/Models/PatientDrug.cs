/*
 * Maps a drug prescribed to a patient, with the Drug's own details nested inside, its Days
 * schedule, optional dates and a suspended flag.
 */
using Newtonsoft.Json;
using System;

namespace Galtadex.Models
{
    public class PatientDrug
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("drug")]
        public Drug Drug { get; set; }

        [JsonProperty("days")]
        public Days Days { get; set; }

        /// <summary>
        /// Nullable, so absent dates stay null.
        /// </summary>
        [JsonProperty("start_date")]
        public DateTime? StartDate { get; set; }

        [JsonProperty("end_date")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Arrives as a string; GetAverageDrugAdherenceInInterval parses it and, when it is above
        /// zero, uses the Monday schedule for every date.
        /// </summary>
        [JsonProperty("interval_in_days")]
        public string IntervalInDays { get; set; }

        [JsonProperty("suspended")]
        public bool Suspended { get; set; }
    }

    public class Drug
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("pharma_code")]
        public string PharmaCode { get; set; }
    }
}
