/*
 * Checks the start of the app: a login that survives a restart, a wrong password followed by the
 * right one, and a caregiver's login that passes WelcomePage to HomeMedic.
 */
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Jobs 1 and 4: the start, the patient's and the caregiver's login, a wrong password.</summary>
    public class StartTests
    {
        [Fact]
        public void Start_shows_the_first_page_and_a_saved_session_opens_the_home()
        {
            using var session = new Session();
            session.Login("maria.rossi@example.com", "Paziente1");
            session.Screen.WaitFor("== Home2");

            // Restart keeps the data folder, so the saved session opens Home2 without a new login.
            session.Restart();

            session.Screen.WaitFor("== Home2");
        }

        [Fact]
        public void A_wrong_password_stays_on_the_login_and_the_right_one_opens_the_patient_tabs()
        {
            using var session = new Session();
            session.Login("maria.rossi@example.com", "sbagliata");
            // The error alert is shown over the login page, which is still in the dump.
            Assert.Contains("== UserCaregiverLogin", session.Screen.WaitFor("[alert] Errore: E-mail o password non corrette"));
            session.Screen.Answer("CHIUDI");

            session.Screen.Type("PasswordEntry", "Paziente1");
            session.Screen.Tap("Accedi");

            // The star marks the selected tab: the patient lands on Home, one of five tabs.
            Assert.Contains("tabs: *Home | Diario | Attività | Novità | Traguardi", session.Screen.WaitFor("== Home2"));
        }

        [Fact]
        public void A_caregiver_logs_in_to_the_home_of_medics_and_caregivers()
        {
            using var session = new Session();
            session.Login("giulia.rossi@example.com", "Caregiver1");
            session.Screen.WaitFor("== WelcomePage");
            session.Screen.Tap("Inizia");
            session.Screen.WaitFor("== HomeMedic");
        }
    }
}
