/*
 * Drives the profile area through Settings: the web links, editing personal data and the password,
 * logout, notification switches, and the people in the patient's network. Each test starts its own
 * Session and reaches a Settings row through OpenProfile. It then checks both the screen dump and
 * the server's Store objects. Restart shows what survives a new start, since it keeps the data
 * folder and the server.
 */
using System;
using System.IO;
using System.Linq;
using GaltadexServer;
using Phone;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Jobs 21 and 22: the profile, its settings and pages, logout, and the patient's care network.</summary>
    public class ProfileTests
    {
        /// <summary>
        /// Logs in with the given account, opens Settings from the profile image on Home2 and taps
        /// one row by its text. The returned Screen is the session's, so later taps go on in that
        /// row's page.
        /// </summary>
        static Screen OpenProfile(Session session, string email, string password, string row)
        {
            Screen s = session.Screen;
            session.Login(email, password);
            s.WaitFor("== Home2");
            s.Tap("imgProfile");
            s.WaitFor("== Settings");
            s.Tap(row);
            return s;
        }

        /// <summary>
        /// The edit form counts as loaded once the dump holds both the Salva button and the stored
        /// postal code 20121, so typing starts on filled fields.
        /// </summary>
        static void Loaded(Screen s) => s.WaitUntil(screen => screen.Contains("\"Salva\"") && screen.Contains("\"20121\""), "the personal data to edit");

        [Fact]
        public void The_profile_links_reach_the_browser_and_saved_personal_data_shows_again_after_a_restart()
        {
            using var session = new Session();
            Screen s = OpenProfile(session, "maria.rossi@example.com", "Paziente1", "Termini e condizioni");
            s.Tap("www.patient-companion.example");
            s.Tap("Policy privacy");
            // The three browser lines come from the Termini e condizioni row and the two taps.
            // Waiting for the last one means the earlier two are already logged.
            string screen = s.WaitFor("[browser] https://www.patient-companion.example/privacy-policy.php");
            Assert.Contains("[browser] https://www.patient-companion.example/termini-e-condizioni/", screen);
            // The root URL is matched together with its line end, after carriage returns are
            // dropped, so the longer URLs that share its prefix cannot satisfy it.
            Assert.Contains("[browser] https://www.patient-companion.example/\n", screen.Replace("\r", ""));
            // The Settings row Persone is still in the dump, so opening the links left the app on
            // its page.
            Assert.Contains("\"Persone\"", screen);

            s.Tap("Account e autorizzazioni");
            s.WaitFor("\"20121\"");
            s.WaitFor("\"3331234567\"");
            s.Tap("Modifica");
            Loaded(s);
            s.Type("Telefono", "3400000001");
            s.Type("CAP", "00199");
            s.Tap("Salva");
            s.WaitFor("[alert] : Dati personali aggiornati correttamente");
            s.Answer("CHIUDI");
            s.WaitFor("\"Modifica\"");
            User maria = session.Store.ByEmail("maria.rossi@example.com");
            Assert.Equal(("3400000001", "00199"), (maria.Phone, maria.PostalCode));

            // Restart keeps the data folder and the server, so the saved login opens Home2
            // directly and the page shows 00199 as stored above.
            session.Restart();
            s = session.Screen;
            s.WaitFor("== Home2");
            s.Tap("imgProfile");
            s.WaitFor("== Settings");
            s.Tap("Account e autorizzazioni");
            s.WaitFor("\"00199\"");
        }

        [Fact]
        public void A_wrong_current_password_is_refused_and_after_logout_the_new_one_logs_in()
        {
            using var session = new Session();
            Screen s = OpenProfile(session, "maria.rossi@example.com", "Paziente1", "Account e autorizzazioni");
            s.WaitFor("\"Modifica\"");
            s.Tap("Modifica");
            Loaded(s);
            s.Tap("pwdLayout");
            s.WaitFor("== PopupEditPassword");
            s.Type("currentPassEntry", "Sbagliata");
            s.Type("newPass1Entry", "Nuova456");
            s.Type("newPass2Entry", "Nuova456");
            s.Tap("Salva password");
            // The refused popup keeps the new password fields filled, so only the current password
            // is retyped before saving again.
            s.WaitFor("[alert] Errore: Password attuale non corretta");
            s.Answer("CHIUDI");
            s.Type("currentPassEntry", "Paziente1");
            s.Tap("Salva password");
            // A right current password brings the edit page back. The stored password is checked
            // only after the page's own Salva.
            s.WaitFor("== EditPersonalDataPage");
            s.Tap("Salva");
            s.WaitFor("Dati personali aggiornati correttamente");
            s.Answer("CHIUDI");
            Assert.Equal("Nuova456", session.Store.ByEmail("maria.rossi@example.com").Password);

            s.Back();
            s.Back();
            s.WaitFor("== Home2");
            s.Tap("imgProfile");
            s.WaitFor("== Settings");
            s.Tap("Logout");
            s.WaitFor("[alert] Logout: Vuoi uscire dal tuo account?");
            s.Answer("Sì");
            s.WaitFor("== UserCaregiverLogin");
            // After the logout and a restart the app starts on FirstPage, which Login needs. The
            // old password is refused there and the new one opens the home.
            session.Restart();
            session.Login("maria.rossi@example.com", "Paziente1");
            session.Screen.WaitFor("[alert] Errore: E-mail o password non corrette");
            session.Screen.Answer("CHIUDI");
            session.Screen.Type("PasswordEntry", "Nuova456");
            session.Screen.Tap("Accedi");
            session.Screen.WaitFor("== Home2");
        }

        [Fact]
        public void Calendar_reminders_switched_off_are_not_scheduled_at_the_next_start()
        {
            using var session = new Session();
            // An event two days ahead is put straight into the server's store for this patient
            // before login, so the app meets it at its first load.
            session.Store.Events.Add(new CalendarEvent { Id = session.Store.NextId(), CreatorId = session.Store.ByEmail("maria.rossi@example.com").Id, Date = DateTime.Now.AddDays(2), Title = "Visita", Content = "cardiologo" });
            Screen s = OpenProfile(session, "maria.rossi@example.com", "Paziente1", "Impostazioni notifiche");
            // The event's text shows on screen before the switch is changed, so its absence after
            // the restart follows from the switch.
            s.WaitFor("Visita: Oggi alle");
            s.WaitFor("== NotificationPage");
            s.Tap("calendarSwitch");
            s.Tap("Salva");
            s.WaitFor("[alert] : Salvataggio avvenuto correttamente");
            s.Answer("CHIUDI");

            session.Restart();
            session.Screen.WaitFor("== Home2");
            Assert.DoesNotContain("Visita", session.Screen.Settle(1000));
        }

        [Fact]
        public void A_caregiver_added_from_the_contacts_shows_as_pending_on_both_sides()
        {
            using var session = new Session();
            // The phone's address book is read from a temporary file, one contact per line as
            // first name;last name;phone;email. It is handed to the screen before Importa dalla
            // rubrica is tapped.
            string contacts = Path.GetTempFileName();
            File.WriteAllText(contacts, "Paolo;Verdi;3471112233;paolo.verdi@example.com\n");
            Screen s = OpenProfile(session, "luca.bianchi@example.com", "Paziente2", "Persone");
            s.WaitFor("== AddPerson");
            s.Contacts(contacts);
            s.Tap("Importa dalla rubrica");
            s.WaitFor("== ContactsList");
            s.Tap("Paolo Verdi");
            s.WaitFor("\"paolo.verdi@example.com\"");
            s.Type("LabelEntry", "Fratello");
            s.Tap("Aggiungi persona");
            s.WaitFor("[alert] : Invito inviato correttamente");
            s.Answer("CHIUDI");
            string screen = s.WaitFor("nameLabel: \"Paolo Verdi\"");
            Assert.Contains("statusLabel: \"In attesa\"", screen);
            Assert.Contains("etichettaValue: \"Fratello\"", screen);
            Link link = session.Store.Links.Single();
            // The new link is the store's only one: a pending caregiver link with the typed label
            // and the phone taken from the contact.
            Assert.Equal(("caregiver", "pending", "Fratello", "3471112233"), (link.Kind, link.Status, link.Label, link.Phone));

            s.Tap("Aggiungi persone");
            s.WaitFor("== AddPerson");
            s.Type("EmailEntry", "maria.rossi@example.com");
            s.Tap("Aggiungi persona");
            // An email that belongs to a patient is refused; an unknown one instead gets an
            // invitation to sign up to the app.
            s.WaitFor("[alert] Errore: L'indirizzo email inserito corrisponde a quello di un paziente");
            s.Answer("CHIUDI");
            s.Type("EmailEntry", "zia.rosa@example.com");
            s.Tap("Aggiungi persona");
            s.WaitFor("[alert] : Abbiamo inviato una email per invitare la persona ad iscriversi all'App");
            s.Answer("CHIUDI");
            s.WaitFor("== NetworkPage");

            s.Back();
            s.WaitFor("== Home2");
            s.Tap("imgProfile");
            s.WaitFor("== Settings");
            s.Tap("Logout");
            s.Answer("Sì");
            s.WaitFor("== UserCaregiverLogin");
            s.Type("EmailEntry", "paolo.verdi@example.com");
            s.Type("PasswordEntry", "Caregiver2");
            s.Tap("Accedi");
            // Paolo logs in with his own account and sees the one link created above waiting for
            // him.
            s.WaitFor("pendingPatientsStripLabel: \"1 collegamento da accettare\"");
        }

        [Fact]
        public void A_linked_caregiver_is_suspended_resumed_and_removed()
        {
            using var session = new Session();
            // The link is made accepted directly in the store and kept, so Act can read its Status
            // as the server changes it.
            Link link = session.Link("luca.bianchi@example.com", "paolo.verdi@example.com");
            Screen s = OpenProfile(session, "luca.bianchi@example.com", "Paziente2", "Persone");

            // Act runs one round on the network page. Tapping Paolo Verdi first asks a question,
            // which is dismissed (ANNULLA for Scollega dalla rete, NO otherwise). The given button
            // then asks for confirmation and the success alert is closed. Finally the link's
            // status is checked and the page must show the expected text.
            void Act(string question, string button, string answer, string status, string shown)
            {
                s.WaitFor("nameLabel: \"Paolo Verdi\"");
                s.Tap("Paolo Verdi");
                s.WaitFor("[alert] " + question);
                s.Answer(question == "Scollega dalla rete" ? "ANNULLA" : "NO");
                s.Tap(button);
                s.WaitFor("[alert] " + button);
                s.Answer("Sì");
                s.WaitFor("[alert] : " + answer);
                s.Answer("CHIUDI");
                Assert.Equal(status, link.Status);
                s.WaitUntil(screen => screen.StartsWith("== NetworkPage") && screen.Contains(shown), shown);
            }
            // The rounds depend on the state the previous one left: suspended, then accepted again
            // with an empty status label, then canceled.
            Act("Scollega dalla rete", "Sospendi", "Sospensione eseguita correttamente", "suspended", "statusLabel: \"Sospeso\"");
            Act("Ripeti richiesta", "Riattiva", "Riattivazione avvenuta correttamente", "accepted", "statusLabel: \"\"");
            Act("Scollega dalla rete", "Scollegati", "Scollegamento eseguito correttamente", "canceled", "== NetworkPage");
            // After the last round the network page no longer lists Paolo Verdi.
            Assert.DoesNotContain("Paolo Verdi", s.Settle());
        }

        [Fact]
        public void A_new_patient_invites_the_medic_by_email_from_the_sign_up()
        {
            using var session = new Session();
            // Signs up a new patient through AccountTests' helpers, then skips the disease and
            // medicine pages to reach the invitation of a medic or caregiver.
            Screen s = AccountTests.OpenSignup(session, 0);
            AccountTests.Fill(s, "carlo.neri@example.com");
            AccountTests.Confirm(session, "carlo.neri@example.com");
            s.WaitFor("== SelectDiseases");
            s.Tap("Salta");
            s.WaitFor("== SelectMedicineSinglePage");
            s.Tap("Salta");
            s.WaitFor("== SelectMedicine_4");
            s.Tap("Fine");
            s.WaitFor("== JoinCaregiverDoctor");
            s.Tap("Invita il tuo medico");
            s.WaitFor("== InviteDoctorCaregiver");
            s.Type("FirstNameEntry", "Anna");
            s.Type("LastNameEntry", "Conti");
            s.Type("EmailEntry", "anna.conti@example.com");
            s.Tap("Unisci");
            s.WaitFor("[alert] : Invito inviato correttamente");
            s.Answer("CHIUDI");
            s.WaitFor("== QuizInvitePage");

            // Inviting Anna Conti makes one pending medic link, whose OtherId is the user with her
            // email now found in the store.
            Link link = session.Store.Links.Single();
            Assert.Equal(("medic", "pending"), (link.Kind, link.Status));
            Assert.Equal(session.Store.ByEmail("anna.conti@example.com").Id, link.OtherId);
        }
    }
}
