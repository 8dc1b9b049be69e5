/*
 * Contract for email and password sign-in and sign-up, checking login state and logging out; both
 * async calls return a string.
 */
using System.Threading.Tasks;

namespace Galtadex.Interfaces
{
    public interface IFirebaseAuthenticator
    {
        bool IsUserLoggedIn();
        Task<string> LoginWithEmailPassword(string email, string password);
        Task<string> SignupWithEmailPassword(string email, string password);
        void Logout();
    }
}
