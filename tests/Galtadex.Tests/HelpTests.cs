/*
 * Checks the help request opened from the goals page header. With a caregiver linked, the patient
 * adds an assistance activity, sends the request, and the server's HelpRequestCount rises. With
 * nobody linked, the help page asks for an invitation. With only a medic linked, the request opens
 * the phone's contacts and leaves the count at 0.
 */
using System.Linq;
using GaltadexServer;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Job 20: the help request from the header, and the assistance activities it sends.</summary>
    public class HelpTests
    {
        /// <summary>
        /// Needs the patient's home on screen; help is reached from the header icon of the goals
        /// page.
        /// </summary>
        static void OpenHelp(Session session)
        {
            session.Screen.WaitFor("== Home2");
            session.Screen.Tap("Traguardi");
            session.Screen.Tap("helpIcon");
        }

        [Fact]
        public void An_assistance_activity_is_added_and_the_help_request_reaches_the_caregiver()
        {
            using var session = new Session();
            session.Link("luca.bianchi@example.com", "paolo.verdi@example.com");
            session.Login("luca.bianchi@example.com", "Paziente2");
            OpenHelp(session);
            // The page names the linked caregiver who will receive the list.
            session.Screen.WaitFor("txt2: \"Ogni volta che avrai bisogno di assistenza la lista con le attività sarà inviata a Paolo Verdi\"");
            session.Screen.Tap("Aggiungi attività");
            session.Screen.WaitFor("popupTitle: \"Crea nuova attività\"");
            session.Screen.Type("descrLabel", "Uscire a fare una passeggiata");
            session.Screen.Tap("Salva");
            session.Screen.WaitFor("[alert] Grazie: Hai impostato una attività");
            session.Screen.Answer("CHIUDI");
            session.Screen.WaitFor("textLabel: \"Uscire a fare una passeggiata\"");
            // Assistance activities are stored as goals of type "assistance".
            Assert.Equal("assistance", session.Store.Goals.Single().Type);

            session.Screen.Back();
            session.Screen.WaitFor("== Goals");
            session.Screen.Tap("helpIcon");
            session.Screen.WaitFor("== PopupCustom");
            session.Screen.Tap("#2");
            session.Screen.WaitFor("== HelpThankYouPage");
            session.Screen.WaitFor("textLabel: \"Uscire a fare una passeggiata\"");
            // Exactly one request must be counted for the patient on the server.
            session.Screen.WaitUntil(_ => session.Store.ByEmail("luca.bianchi@example.com").HelpRequestCount == 1, "the help request on the server");
            session.Screen.WaitFor("Luca, ti confermiamo che hai inviato correttamente la richiesta di assistenza a Paolo Verdi.");
        }

        [Fact]
        public void With_nobody_linked_help_asks_for_an_invitation_and_with_no_caregiver_the_request_opens_the_contacts()
        {
            using var session = new Session();
            session.Login("luca.bianchi@example.com", "Paziente2");
            OpenHelp(session);
            session.Screen.WaitFor("== HelpPrePage");
            Assert.Contains("Unisci familiare caregiver", session.Screen.Render());

            session.Link("luca.bianchi@example.com", "anna.conti@example.com");
            // Restarting after the link is added lets the app start with that link in place.
            session.Restart();
            OpenHelp(session);
            session.Screen.WaitFor("== HelpAddActivity");
            session.Screen.Tap("Richiedi assistenza");
            // With a medic but no caregiver linked, the request opens the contacts app through a
            // VIEW intent instead of sending anything.
            session.Screen.WaitFor("[activity] android.intent.action.VIEW content://com.android.contacts/contacts");
            Assert.Equal(0, session.Store.ByEmail("luca.bianchi@example.com").HelpRequestCount);
        }
    }
}
