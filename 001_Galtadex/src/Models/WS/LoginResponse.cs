/*
 * Maps the login, signup and profile replies. SignupData extends LoginData, so a signup reply can
 * bring a token and a user as well as form errors; of those errors, only the email field's
 * messages under children.email.errors are read. The medic profile reply types its user as Medic.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Galtadex.Models.WS
{
    public class LoginResponse : BaseResponse<LoginData>
    {
    }

    public class LoginData
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("user")]
        public User User { get; set; }
    }

    public class SignupResponse : BaseResponse<SignupData>
    {
    }

    public class SignupData : LoginData
    {
        [JsonProperty("errors")]
        public FormErrors Errors { get; set; }
    }

    public class FormErrors
    {
        [JsonProperty("children")]
        public FormErrorChildren Children { get; set; }
    }

    public class FormErrorChildren
    {
        [JsonProperty("email")]
        public FormFieldErrors Email { get; set; }
    }

    /// <summary>
    /// When the JSON has no email entry, Email stays null.
    /// </summary>
    public class FormFieldErrors
    {
        [JsonProperty("errors")]
        public List<string> Errors { get; set; }
    }

    public class GetProfileResponse : BaseResponse<GetProfileData>
    {
    }

    public class GetProfileData
    {
        [JsonProperty("user")]
        public User User { get; set; }
    }

    public class GetProfileMedicResponse : BaseResponse<GetProfileMedicData>
    {
    }

    public class GetProfileMedicData
    {
        [JsonProperty("user")]
        public Medic User { get; set; }
    }
}
