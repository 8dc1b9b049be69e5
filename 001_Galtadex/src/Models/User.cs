/*
 * Holds a user profile as the server sends it: identity and contact data, activity counters,
 * pathologies, linked medics and caregivers, prescribed drugs and gamification points. The class
 * is partial, and UserAverages adds averages over date ranges to it. Medic subclasses it without
 * changes, and ECognitiveState gives the two values that Type can take.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Galtadex.Models
{
    public partial class User
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("discr")]
        public string Discr { get; set; }

        [JsonProperty("firstname")]
        public string Firstname { get; set; }

        [JsonProperty("lastname")]
        public string Lastname { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("gender")]
        public string Gender { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("postal_code")]
        public string PostalCode { get; set; }

        [JsonProperty("date_of_birth")]
        public DateTime? DateOfBirth { get; set; }

        [JsonProperty("created_at")]
        public DateTime CreatedAt { get; set; }

        [JsonProperty("last_help_request_at")]
        public DateTime? LastHelpRequestAt { get; set; }

        /// <summary>
        /// These three counters arrive as strings, so callers must parse them.
        /// </summary>
        [JsonProperty("help_request_count")]
        public string HelpRequestCount { get; set; }

        [JsonProperty("total_steps")]
        public string TotalSteps { get; set; }

        [JsonProperty("last_consecutive_days_access")]
        public string LastConsecutiveDaysAccess { get; set; }

        [JsonProperty("pathologies")]
        public List<Pathology> Pathologies { get; set; }

        [JsonProperty("medics")]
        public List<PatientMedic> Medics { get; set; }

        [JsonProperty("caregivers")]
        public List<PatientMedic> Caregivers { get; set; }

        [JsonProperty("patient_drugs")]
        public List<PatientDrug> PatientDrugs { get; set; }

        [JsonProperty("gamification_data")]
        public GamificationData GamificationData { get; set; }

        [JsonProperty("property_mode")]
        public bool PropertyMode { get; set; }

        [JsonProperty("relative_mode")]
        public string RelativeMode { get; set; }

        public ECognitiveState Type { get; set; }

        /// <summary>
        /// Lowercases the joined names, then title-cases them with the current culture: "FOO" and
        /// "bar BAZ" give "Foo Bar Baz"; a null part becomes empty and leaves a leading or trailing
        /// space.
        /// </summary>
        public string FullNameTitlecase => CultureInfo.CurrentCulture.TextInfo.ToTitleCase((Firstname + " " + Lastname).ToLower());
    }

    /// <summary>
    /// Adds nothing; it only gives JSON fields typed Medic their own type.
    /// </summary>
    public class Medic : User
    {
    }

    public class GamificationData
    {
        [JsonProperty("app_experience_points")]
        public int AppExperiencePoints { get; set; }

        [JsonProperty("mood_experience_points")]
        public int MoodExperiencePoints { get; set; }

        [JsonProperty("therapy_experience_points")]
        public int TherapyExperiencePoints { get; set; }
    }

    /// <summary>
    /// Patient is 0, the default, so a user whose Type is never set counts as Patient.
    /// </summary>
    public enum ECognitiveState
    {
        Patient,
        Supporter
    }
}
