/*
 * Builds the body for updating a user's profile, with or without a new password.
 */
using Newtonsoft.Json;

namespace Galtadex.Models.WS
{
    public class UpdateDataRequest
    {
        [JsonProperty("firstname")]
        public string Firstname { get; set; }

        [JsonProperty("lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// With the four-argument constructor this stays null and the key is left out of the JSON;
        /// the other fields are written even when they are null.
        /// </summary>
        [JsonProperty("plain_password", NullValueHandling = NullValueHandling.Ignore)]
        public string PlainPassword { get; set; }

        [JsonProperty("postal_code")]
        public string PostalCode { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        public UpdateDataRequest(string firstname, string lastname, string postalCode, string phone)
        {
            Firstname = firstname;
            Lastname = lastname;
            PostalCode = postalCode;
            Phone = phone;
        }

        /// <summary>
        /// Chains to the other constructor, then adds the password.
        /// </summary>
        public UpdateDataRequest(string firstname, string lastname, string plainPassword, string postalCode, string phone) : this(firstname, lastname, postalCode, phone)
        {
            PlainPassword = plainPassword;
        }
    }
}
