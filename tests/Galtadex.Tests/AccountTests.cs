/*
 * Drives the app through its screens with a Session and checks both what the screen shows and what
 * the server's Store recorded. OpenSignup, Fill and Confirm are shared steps used in that order:
 * OpenSignup reaches the form, Fill puts valid values in every field, and Confirm sends the form
 * and enters the mailed code, so a test can change one field between them. Each test makes and
 * disposes its own Session and relies on accounts that the store already holds, such as a patient
 * whose address is taken and a medic who can be linked to a patient. Screen text is matched as
 * rendered: pages appear as "== Name" headers and alerts as "[alert] Title: message" lines, which
 * must be answered before going on.
 */
using System;
using System.IO;
using System.Linq;
using GaltadexServer;
using Phone;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Jobs 2-6: sign-up with the e-mail code, the medic's page, the expired session, password recovery, pathologies.</summary>
    public class AccountTests
    {
        /// <summary>From the first page to the sign-up form of the carousel's card (0 patient, 1 caregiver, 2 medic).</summary>
        internal static Screen OpenSignup(Session session, int card)
        {
            Screen s = session.Screen;
            // Each step waits for the page header first, so the tap reaches the page that has
            // appeared rather than the one before it.
            s.WaitFor("== FirstPage");
            s.Tap("Registrati");
            s.WaitFor("== MainSignup");
            // The card index is passed to the carousel as text; cards 0 and 1 lead to the same
            // patient/caregiver form that Fill expects, and card 2 leads to the medic's form.
            s.Pick("Carousel", card.ToString());
            s.Tap("#3");
            return s;
        }

        /// <summary>
        /// Leaves the form valid and unsent; tests then overwrite a single field to provoke one
        /// error. Sex option 0 is stored as gender "m", as the first test asserts.
        /// </summary>
        internal static void Fill(Screen s, string email)
        {
            s.WaitFor("== UserCaregiverSignup");
            s.Type("NameEntry", "Carlo");
            s.Type("SurnameEntry", "Neri");
            s.Type("EmailEntry", email);
            s.Type("PasswordEntry", "Segreta1");
            s.Type("CapEntry", "00100");
            s.Pick("BirthdayPicker", "1970-05-01");
            s.Pick("SexRadio", "0");
            s.Tap("checkprivacy");
        }

        /// <summary>Sends the filled form and confirms the account with the code the server mailed.</summary>
        internal static void Confirm(Session session, string email)
        {
            Screen s = session.Screen;
            s.Tap("Registrati");
            s.WaitFor("[alert] Registrazione: Registrazione effettuata correttamente");
            s.Answer("CONTINUA");
            s.WaitFor("== UserCaregiverConfirmCode");
            // The code is typed in lower case, so this step passes only if the app or server
            // accepts the code regardless of case.
            s.Type("CodeEntry", session.Store.LastCode(email).ToLower());
            s.Tap("Conferma");
            s.WaitFor("[alert] Il tuo account è attivo");
            s.Answer("CONTINUA");
        }

        [Fact]
        public void A_patient_signs_up_with_the_code_sent_again_and_the_first_code_is_refused()
        {
            using var session = new Session();
            Screen s = OpenSignup(session, 0);
            Fill(s, "carlo.neri@example.com");
            s.Tap("Registrati");
            s.WaitFor("Registrazione effettuata correttamente");
            s.Answer("CONTINUA");
            // The code is read before a new one is requested; after the resend LastCode returns
            // the newer code, and this older one must be refused.
            string first = session.Store.LastCode("carlo.neri@example.com");
            s.Tap("Richiedi un nuovo codice");
            s.WaitFor("[alert] Registrazione: Una nuova email è stata inviata");
            s.Answer("CONTINUA");
            s.Type("CodeEntry", first);
            s.Tap("Conferma");
            s.WaitFor("[alert] Errore: Impossibile effettuare la registrazione");
            s.Answer("CHIUDI");
            s.Type("CodeEntry", session.Store.LastCode("carlo.neri@example.com"));
            s.Tap("Conferma");
            s.WaitFor("[alert] Il tuo account è attivo");
            s.Answer("CONTINUA");

            // A confirmed patient lands on the pathology picker, while a caregiver gets the
            // welcome greeting instead.
            s.WaitFor("== SelectDiseases");
            User user = session.Store.ByEmail("carlo.neri@example.com");
            Assert.True(user.Confirmed);
            Assert.Equal(("patient", "m", "00100"), (user.Discr, user.Gender, user.PostalCode));
        }

        [Fact]
        public void A_caregiver_sign_up_refuses_an_empty_surname_and_a_used_email_then_opens_the_caregiver_home()
        {
            using var session = new Session();
            Screen s = OpenSignup(session, 1);
            Fill(s, "maria.rossi@example.com");
            // Clearing the surname after Fill raises the empty-field alert, and nothing reaches
            // the server.
            s.Type("SurnameEntry", "");
            s.Tap("Registrati");
            s.WaitFor("[alert] Inserisci il tuo cognome: Il campo cognome non può essere vuoto");
            s.Answer("OK");
            s.Type("SurnameEntry", "Neri");
            s.Tap("Registrati");
            // The address Fill typed belongs to an account already in the store, so the server
            // refuses it; the form keeps its other values and only the email is replaced.
            s.WaitFor("[alert] Errore: Impossibile effettuare la registrazione. L'indirizzo email inserito è già in uso");
            s.Answer("CHIUDI");
            s.Type("EmailEntry", "carlo.neri@example.com");
            Confirm(session, "carlo.neri@example.com");

            s.WaitFor("Piacere di conoscerti Neri,");
            Assert.Equal("caregiver", session.Store.ByEmail("carlo.neri@example.com").Discr);
            // Exactly one account still holds that address, so the refused sign-up created no
            // duplicate.
            Assert.Single(session.Store.Users, u => u.Email == "maria.rossi@example.com");
        }

        [Fact]
        public void A_medic_signs_up_and_logs_in_through_the_medic_page_where_a_patient_is_refused()
        {
            using var session = new Session();
            Screen s = OpenSignup(session, 2);
            s.WaitFor("Registrati come medico");
            s.Type("NameEntry", "Carla");
            s.Type("SurnameEntry", "Bassi");
            s.Type("EmailEntry", "carla.bassi@example.com");
            s.Type("PasswordEntry", "Medico9");
            s.Tap("Registrati");
            // The medic form starts with no sex picked, so the first send is refused; option 1
            // then produces the "Dott.ssa" title in the greeting.
            s.WaitFor("[alert] Errore: Compila tutti i campi");
            s.Answer("CHIUDI");
            s.Pick("SexRadio", "1");
            s.Tap("Registrati");
            // A medic gets no e-mail code: the greeting follows the sign-up directly, and the
            // account is already stored as a medic.
            s.WaitFor("Piacere di conoscerti Dott.ssa Bassi,");
            Assert.Equal("medic", session.Store.ByEmail("carla.bassi@example.com").Discr);
            s.Tap("Inizia");
            s.WaitFor("== HomeMedic");
            s.Tap("imgSettings");
            s.WaitFor("== CreditsAndInfo");
            s.Tap("Logout");
            s.WaitFor("== UserCaregiverLogin");

            // Restart runs the app again; after the logout it must open on the first page rather
            // than a home page.
            session.Restart();
            s = session.Screen;
            s.WaitFor("== FirstPage");
            s.Tap("Sei un medico? Accedi qui");
            s.WaitFor("Accedi come medico");
            // Valid credentials of a patient are refused on the medic login page.
            s.Type("EmailEntry", "maria.rossi@example.com");
            s.Type("PasswordEntry", "Paziente1");
            s.Tap("Accedi");
            s.WaitFor("[alert] Errore: E-mail o password non corrette");
            s.Answer("CHIUDI");
            s.Type("EmailEntry", "carla.bassi@example.com");
            s.Type("PasswordEntry", "Medico9");
            s.Tap("Accedi");
            s.WaitFor("== HomeMedic");
        }

        [Fact]
        public void An_expired_session_logs_in_again_and_when_that_fails_the_login_page_returns()
        {
            using var session = new Session();
            Screen s = session.Screen;
            session.Login("maria.rossi@example.com", "Paziente1");
            s.WaitFor("== Home2");
            s.Settle();
            // Once settled, the settings file under XDG_DATA_HOME must not contain the password as
            // plain text.
            Assert.DoesNotContain("Paziente1", File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "Galtadex", "Settings.xml")));
            // With every server token dropped, the next page's call is refused; the page still
            // loads with no alert and a new token appears, so the app logs in again by itself.
            session.Store.Tokens.Clear();
            s.Tap("imgProfile");
            s.WaitFor("== Settings");
            s.Tap("Account e autorizzazioni");
            s.WaitFor("\"maria.rossi@example.com\"");
            Assert.NotEmpty(session.Store.Tokens);
            Assert.DoesNotContain("[alert]", s.Settle());

            s.Back();
            s.WaitFor("== Home2");
            session.Store.Tokens.Clear();
            // Changing the password makes the automatic login fail as well, since it retries with
            // the password the app holds.
            session.Store.ByEmail("maria.rossi@example.com").Password = "Cambiata1";
            s.Tap("imgProfile");
            s.WaitFor("== Settings");
            s.Tap("Account e autorizzazioni");
            s.WaitFor("[alert] Errore: Sessione scaduta, effettuare nuovamente il login.");
            // Back dismisses the alerts one at a time until none is left; the app must then show
            // the login page with no token issued.
            while (s.Settle().Contains("[alert]"))
                s.Back();
            Assert.StartsWith("== UserCaregiverLogin", s.Render());
            Assert.Empty(session.Store.Tokens);
        }

        [Fact]
        public void A_password_is_recovered_with_the_mailed_code_after_an_unknown_address_and_a_wrong_code()
        {
            using var session = new Session();
            Screen s = session.Screen;
            s.WaitFor("== FirstPage");
            s.Tap("Accedi");
            s.WaitFor("== UserCaregiverLogin");
            s.Tap("Password dimenticata?");
            s.WaitFor("== RescuePassword");
            s.Type("EmailEntry", "nessuno@example.com");
            s.Tap("Invia");
            s.WaitFor("[alert] Errore: Si è verificato un errore. Controlla di aver inserito correttamente l'indirizzo e-mail");
            s.Answer("CHIUDI");
            s.Type("EmailEntry", "luca.bianchi@example.com");
            s.Tap("Invia");
            s.WaitFor("[alert] E-mail inviata");
            s.Answer("CHIUDI");
            s.WaitFor("== AddCodeRescuePassword");
            // A wrong code is refused; the new password stays in its field, so the retry only
            // retypes the code.
            s.Type("codeEntry", "AAAAAA");
            s.Type("PasswordEntry", "Nuova123");
            s.Tap("Invia");
            s.WaitFor("[alert] Errore: Il codice inserito non è corretto");
            s.Answer("CHIUDI");
            // The real code, again in lower case, is accepted together with the password still in
            // the field.
            s.Type("codeEntry", session.Store.LastCode("luca.bianchi@example.com").ToLower());
            s.Tap("Invia");
            s.WaitFor("[alert] Password cambiata");
            s.Answer("CHIUDI");

            // Waits for the login page once no alert is left on it, before typing the new
            // credentials.
            s.WaitUntil(screen => screen.StartsWith("== UserCaregiverLogin") && !screen.Contains("[alert]"), "the login page");
            s.Type("EmailEntry", "luca.bianchi@example.com");
            s.Type("PasswordEntry", "Nuova123");
            s.Tap("Accedi");
            s.WaitFor("== Home2");
        }

        [Fact]
        public void A_patient_saves_listed_and_typed_pathologies_and_sees_them_again()
        {
            using var session = new Session();
            Screen s = session.Screen;
            session.Login("luca.bianchi@example.com", "Paziente2");
            s.WaitFor("== Home2");
            s.Tap("imgProfile");
            s.WaitFor("== Settings");
            s.Tap("Diagnosi");
            // The list of pathologies comes from the server, so the test waits for an entry before
            // tapping it.
            s.WaitFor("\"Ipertensione\"");
            s.Tap("Ipertensione");
            s.Tap("Altro");
            s.WaitFor("== AddDiseaseManually");
            // Inserisci with an empty box is refused; the typed name is then added to the list as
            // an entry.
            s.Tap("Inserisci");
            s.WaitFor("[alert] Errore: Inserire una diagnosi");
            s.Answer("CHIUDI");
            s.Type("textBox", "Celiachia");
            s.Tap("Inserisci");
            s.WaitFor("\"Celiachia\"");
            s.Tap("Salva");
            s.WaitFor("[alert] Grazie: Inserimento avvenuto correttamente.");
            s.Answer("CHIUDI");

            // After saving, the page shows both names and an edit button; the store keeps the
            // listed pathology before the typed one.
            s.WaitUntil(screen => screen.Contains("\"Modifica\"") && screen.Contains("Label: \"Ipertensione\"") && screen.Contains("Label: \"Celiachia\""), "the saved pathologies shown again");
            Assert.Equal(new[] { "Ipertensione", "Celiachia" }, session.Store.ByEmail("luca.bianchi@example.com").Pathologies.Select(p => p.Name));
        }

        [Fact]
        public void A_medic_sets_the_pathologies_of_a_linked_patient()
        {
            using var session = new Session();
            Screen s = session.Screen;
            // The patient object is read before the medic acts and checked at the end, so the
            // change must land on that same stored object.
            User maria = session.Store.ByEmail("maria.rossi@example.com");
            // Link lets the medic see the patient; without it the patient list would not show her.
            session.Link("maria.rossi@example.com", "anna.conti@example.com");
            session.MedicLogin("anna.conti@example.com", "Medico1");
            s.WaitFor("== WelcomePage");
            s.Tap("Inizia");
            s.WaitFor("== HomeMedic");
            s.Tap("Vedi tutti i pazienti");
            string list = s.WaitFor("fullNameLabel: \"Maria Rossi\"");
            // The row's tappable image carries a generated tag such as "#12"; the regex takes the
            // tag that follows the full-name label, and that tag is tapped.
            s.Tap(System.Text.RegularExpressions.Regex.Match(list, "Maria Rossi\"\\s+Image \\[tap\\] (#\\d+)").Groups[1].Value);
            s.WaitFor("== PatientInfo");
            s.Tap("Diagnosi");
            s.WaitFor("Di cosa soffre Maria Rossi?");
            s.WaitFor("\"Asma\"");
            s.Tap("Asma");
            s.Tap("Salva");
            s.WaitFor("[alert] Grazie");
            s.Answer("CHIUDI");

            Assert.Contains("Label: \"Asma\"", s.WaitFor("== PatientInfo"));
            // Exactly one pathology is saved, the one the medic picked.
            Assert.Equal("Asma", maria.Pathologies.Single().Name);
        }
    }
}
