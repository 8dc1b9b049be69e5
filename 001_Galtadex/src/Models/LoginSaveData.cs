/*
 * Holds a username, a password and a Discr string, nothing more.
 */
namespace Galtadex.Models
{
    public class LoginSaveData
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public string Discr { get; set; }
    }
}
