/*
 * Checks the home and patient pages of a medic account and a caregiver account. Each test seeds
 * links, diagnoses and a diary of doses and moods on the server store, logs in through MedicLogin
 * or CaregiverLogin, and waits on the rendered screen text. Tap, Back and Wait work around loading
 * popups: Tap retries while its target cannot be tapped, Back waits for no popup before pressing
 * the back key, and Wait needs all its texts on one screen. Logout ends by waiting for the login
 * page that CaregiverLogin types into.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GaltadexServer;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Jobs 23-26: the home of medics and caregivers, pending requests, patient search and a patient's detail.</summary>
    public class MedicTests
    {
        /// <summary>
        /// Taken once from the clock when the class is first used; every Diary date counts back
        /// from it.
        /// </summary>
        static readonly DateOnly Today = DateOnly.FromDateTime(DateTime.Now);

        /// <summary>A daily dose from a month ago, taken or missed on the given days, and the moods of those days.</summary>
        static void Diary(Session s, string patient, params (int daysAgo, bool taken, int mood)[] days)
        {
            // The patient and the drug both start 30 days back. Each entry then records one day's
            // 08:00 dose as taken or missed, and adds a mood only when its rating is above 0. For
            // example, (0, false, 2) records today's dose as missed and a mood of 2.
            var p = s.Store.ByEmail(patient);
            p.CreatedAt = DateTime.Today.AddDays(-30);
            var week = new[] { "monday", "tuesday", "wednesday", "thursday", "friday", "saturday", "sunday" };
            var drug = new PatientDrug { Id = s.Store.NextId(), PatientId = p.Id, Drug = s.Store.Seed.Drugs[0], StartDate = Today.AddDays(-30),
                Days = week.ToDictionary(d => d, d => new List<DoseTime> { new() { Dose = "1", Time = "08:00" } }) };
            p.PatientDrugs.Add(drug);
            foreach (var (ago, taken, mood) in days)
            {
                s.Store.Adherences.Add(new Adherence { Id = s.Store.NextId(), PatientDrug = drug, Date = Today.AddDays(-ago), Times = { new Take { Time = "08:00", Taken = taken } } });
                if (mood > 0)
                    s.Store.Moods.Add(new Mood { Id = s.Store.NextId(), PatientId = p.Id, Date = Today.AddDays(-ago), Rating = mood, CreatedAt = DateTime.Now });
            }
        }

        /// <summary>
        /// Replaces the patient's diagnoses with new ones of the given names.
        /// </summary>
        static void Pathologies(Session s, string patient, params string[] names) =>
            s.Store.ByEmail(patient).Pathologies = names.Select(n => new Pathology { Id = s.Store.NextId(), Name = n }).ToList();

        static void MedicLogin(Session s, string email = "anna.conti@example.com", string password = "Medico1")
        {
            s.MedicLogin(email, password);
            Start(s);
        }

        /// <summary>
        /// Expects the login page on screen, as Logout leaves it.
        /// </summary>
        static void CaregiverLogin(Session s)
        {
            s.Screen.Type("EmailEntry", "giulia.rossi@example.com");
            s.Screen.Type("PasswordEntry", "Caregiver1");
            Tap(s, "Accedi");
            Start(s);
        }

        static void Start(Session s)
        {
            // The welcome page may or may not come before the home, so either page is awaited and
            // Inizia is tapped only when the welcome page shows.
            if (s.Screen.WaitUntil(t => t.Contains("== WelcomePage") || t.Contains("== HomeMedic"), "a home").Contains("== WelcomePage"))
                Tap(s, "Inizia");
            s.Screen.WaitFor("== HomeMedic");
        }

        static void Logout(Session s)
        {
            // Settings is tapped only after the loading popup is gone and the screen has settled.
            s.Screen.WaitUntil(t => !t.StartsWith("== LoadingPopup"), "the home loaded");
            s.Screen.Settle();
            Tap(s, "imgSettings");
            s.Screen.WaitFor("== CreditsAndInfo");
            Tap(s, "Logout");
            s.Screen.WaitFor("== UserCaregiverLogin");
        }

        /// <summary>Taps as a user does: once the view is on top, when no loading popup covers it.</summary>
        static void Tap(Session s, string target)
        {
            // Each InvalidOperationException from Screen.Tap is retried after 100 ms while i is
            // below 100. That allows up to 100 retries, about ten seconds. On the 101st failure
            // the filter is false and the exception reaches the test.
            for (int i = 0; ; i++)
                try
                {
                    s.Screen.Tap(target);
                    return;
                }
                catch (InvalidOperationException) when (i < 100)
                {
                    Thread.Sleep(100);
                }
        }

        /// <summary>The back key, once no loading popup is up, until the given page shows.</summary>
        static void Back(Session s, string page)
        {
            s.Screen.WaitUntil(t => !t.StartsWith("== LoadingPopup"), "no loading popup");
            s.Screen.Back();
            s.Screen.WaitFor("== " + page);
        }

        /// <summary>
        /// Waits for a single screen holding every given text; the joined texts describe what was
        /// awaited.
        /// </summary>
        static string Wait(Session s, params string[] texts) => s.Screen.WaitUntil(t => texts.All(t.Contains), string.Join(", ", texts));

        [Fact]
        public void The_medic_and_the_caregiver_see_their_summaries_pending_strip_and_counts_of_low_adherence_and_mood()
        {
            using var s = new Session();
            s.Link("maria.rossi@example.com", "anna.conti@example.com", "accepted");
            s.Link("luca.bianchi@example.com", "anna.conti@example.com", "pending");
            s.Link("maria.rossi@example.com", "giulia.rossi@example.com", "accepted");
            // Missing today's dose with mood 2 makes this patient count once for low adherence and
            // once for low mood.
            Diary(s, "maria.rossi@example.com", (0, false, 2));

            MedicLogin(s);
            var home = Wait(s, "labelName: \"Benvenuta Anna!\"", "pendingPatientsStripLabel: \"1 paziente da accettare\"", "patientNameLabel: \"Maria Rossi\"",
                "patientsLowAdherence: \"1\"", "patientsLowMood: \"1\"");
            // The pending patient shows only in the strip's count, not among the patients.
            Assert.DoesNotContain("Luca Bianchi", home);

            Tap(s, "imgNotify");
            s.Screen.WaitFor("tabs: Home | *Notifiche | Profilo");
            Tap(s, "Home");
            Logout(s);

            CaregiverLogin(s);
            // The caregiver gets a summary of the linked patient with today's mood and adherence,
            // and no search entry or pending strip.
            home = Wait(s, "SummaryCaregiver", "fullNameLabel: \"Maria Rossi\"", "moodLabel: \"2\"", "adherenceLabel: \"0%\"");
            Assert.DoesNotContain("searchEntry", home);
            Assert.DoesNotContain("pendingPatientsStrip", home);
        }

        [Fact]
        public void Pending_requests_are_refused_by_the_medic_and_accepted_by_the_caregiver_and_the_patient_network_shows_it()
        {
            using var s = new Session();
            s.Link("maria.rossi@example.com", "anna.conti@example.com", "pending");
            s.Link("maria.rossi@example.com", "giulia.rossi@example.com", "pending");
            Pathologies(s, "maria.rossi@example.com", "Asma");

            MedicLogin(s);
            Tap(s, "pendingPatientsStrip");
            s.Screen.WaitFor("nameLabel: \"Maria Rossi\"");
            Tap(s, "Maria Rossi");
            s.Screen.WaitFor("Label: \"Asma\"");
            Tap(s, "Rifiuta");
            s.Screen.WaitFor("emptyLabel: \"Non sono presenti pazienti in attesa\"");
            // Links are indexed in the order Session.Link added them: 0 is the medic's and 1 is
            // the caregiver's.
            Assert.Equal("rejected", s.Store.Links[0].Status);
            Back(s, "HomeMedic");
            // Waiting for patientsLowMood shows the home has loaded, so the strip's absence is not
            // read from a half-built page.
            s.Screen.WaitUntil(t => t.Contains("patientsLowMood") && !t.Contains("pendingPatientsStrip"), "no pending strip");
            Logout(s);

            CaregiverLogin(s);
            s.Screen.WaitFor("1 collegamento da accettare");
            Tap(s, "pendingPatientsStrip");
            Tap(s, "Maria Rossi");
            Tap(s, "Accetta");
            s.Screen.WaitFor("Non sono presenti collegamenti in attesa");
            Assert.Equal("accepted", s.Store.Links[1].Status);
            Back(s, "HomeMedic");
            s.Screen.WaitFor("fullNameLabel: \"Maria Rossi\"");
            Logout(s);

            s.Screen.Type("EmailEntry", "maria.rossi@example.com");
            s.Screen.Type("PasswordEntry", "Paziente1");
            Tap(s, "Accedi");
            s.Screen.WaitFor("== Home2");
            Tap(s, "imgProfile");
            Tap(s, "Persone");
            var network = s.Screen.WaitFor("nameLabel: \"Giulia Rossi\"");
            // The accepted caregiver is listed with an empty status three lines above the name,
            // and the refused medic is not listed.
            Assert.Matches("statusLabel: \"\"\n.*\n.*\n.*nameLabel: \"Giulia Rossi\"", network);
            Assert.DoesNotContain("Anna Conti", network);
        }

        [Fact]
        public void The_medic_finds_patients_by_name_letter_all_low_adherence_low_mood_and_diagnosis()
        {
            using var s = new Session();
            s.Link("maria.rossi@example.com", "anna.conti@example.com", "accepted");
            s.Link("luca.bianchi@example.com", "anna.conti@example.com", "accepted");
            Pathologies(s, "maria.rossi@example.com", "Diabete", "Ipertensione");
            Pathologies(s, "luca.bianchi@example.com", "Asma");
            // The first patient misses today's dose with mood 4, and the second takes it with mood
            // 1. So each home count is 1, and each filter below finds a different patient.
            Diary(s, "maria.rossi@example.com", (0, false, 4));
            Diary(s, "luca.bianchi@example.com", (0, true, 1));
            MedicLogin(s);
            Wait(s, "patientsLowAdherence: \"1\"", "patientsLowMood: \"1\"");

            // Waits for a result screen, returns to the home and waits for it to load again, so
            // the next search starts there. It then returns the result screen's text from
            // patientsFiltered on. IndexOf gives -1 when that name is missing, and Substring then
            // throws.
            string Results(string title)
            {
                var screen = s.Screen.WaitFor(title);
                Back(s, "HomeMedic");
                Wait(s, "patientsLowAdherence: \"1\"", "patientsLowMood: \"1\"");
                return screen.Substring(screen.IndexOf("patientsFiltered"));
            }

            s.Screen.Type("searchEntry", "ross");
            Assert.DoesNotContain("Luca", Results("fullNameLabel: \"Maria Rossi\""));

            Tap(s, "showAllPatientsButton");
            s.Screen.WaitFor("Tutti i pazienti (2)");
            // Letter B keeps only the patient whose surname starts with it.
            Tap(s, "B");
            Assert.DoesNotContain("Maria", Results("selectedLetter: \"B\""));

            Tap(s, "pazienti con aderenza minore di 90%");
            Assert.DoesNotContain("Luca", Results("1 </strong>paziente con aderenza minore di 90%"));
            Tap(s, "pazienti con umore minore di 3/5");
            Assert.DoesNotContain("Maria", Results("1 </strong>paziente con umore minore di 3/5"));

            Tap(s, "searchForDiagnosisButton");
            Tap(s, "Diabete");
            Tap(s, "Filtra");
            // Diabetes alone matches only the first patient.
            Assert.DoesNotContain("Luca", Results("Hai selezionato 1 paziente con:"));

            Tap(s, "searchForDiagnosisButton");
            Tap(s, "Diabete");
            Tap(s, "Asma");
            Tap(s, "Filtra");
            // Each patient has only one of the two selected diagnoses, and the expected alert
            // shows that nobody matches: a patient needs every selected diagnosis.
            s.Screen.WaitFor("[alert] Nessun risultato: Non ci sono pazienti con le diagnosi selezionate");
        }

        [Fact]
        public void A_patient_detail_shows_charts_goals_and_people_and_the_caregiver_edits_the_diagnosis()
        {
            using var s = new Session();
            s.Link("maria.rossi@example.com", "anna.conti@example.com", "accepted");
            s.Link("maria.rossi@example.com", "giulia.rossi@example.com", "accepted");
            Pathologies(s, "maria.rossi@example.com", "Diabete");
            // A dose taken yesterday with mood 4 and one missed two days ago with mood 5. The
            // month mood expected below is (4 + 5) / 2 = 4.5.
            Diary(s, "maria.rossi@example.com", (1, true, 4), (2, false, 5));
            var maria = s.Store.ByEmail("maria.rossi@example.com");
            // The 7000 steps today are expected as "7.000" steps and "5,60" km, which is 0.8 m per
            // step, both in Italian number format.
            maria.Steps[Today] = 7000;
            foreach (var (title, done) in new[] { ("Camminare ogni giorno", false), ("Leggere", true), ("Cucinare", true) })
                s.Store.Goals.Add(new Goal { Id = s.Store.NextId(), PatientId = maria.Id, Title = title, Type = "spontaneous", Completed = done, CreatedAt = DateTime.Now });

            MedicLogin(s);
            Tap(s, "Maria Rossi");
            Wait(s, "labelName: \"Paziente Maria Rossi\"", "illnessLabel: \"Diabete\\n\"", "chartAdherenceWeekLabel: \"85%\"", "stepsTxt: \"7.000\"", "kmTxt: \"5,60\"", "moodMonthLabel: \"4.5\"");
            Tap(s, "stepsTxt");
            Assert.StartsWith("== DetailPatient", s.Screen.Settle());
            Tap(s, "Umore");
            s.Screen.WaitFor("titleLabel: \"Dettaglio umore\"");
            Back(s, "DetailPatient");
            Tap(s, "Obiettivi");
            // The goals tab lists only the goal not yet completed.
            Assert.DoesNotContain("Leggere", s.Screen.WaitFor("Camminare ogni giorno"));
            Back(s, "DetailPatient");
            Tap(s, "Traguardi");
            // The two completed personal goals give the count on the goals reached page.
            Wait(s, "5 KM OUTDOOR\"", "Hai concluso 2 attività create da te");
            Back(s, "DetailPatient");
            Back(s, "HomeMedic");
            Logout(s);

            CaregiverLogin(s);
            Tap(s, "Umore");
            s.Screen.WaitFor("== DetailPatientBox");
            Tap(s, "day5");
            Tap(s, "Aderenza");
            Wait(s, "== DetailAdherence", "chartLabel: \"100%\"");
            Back(s, "DetailPatientBox");
            Tap(s, "#2");
            Wait(s, "== PatientInfo", "Label: \"Diabete\"", "nameLabel: \"Anna Conti\"", "nameLabel: \"Giulia Rossi\"");
            s.Screen.WaitFor("goalsArrow");
            Tap(s, "Traguardi personali raggiunti:");
            s.Screen.WaitFor("5 KM OUTDOOR\"");
            Back(s, "PatientInfo");
            Tap(s, "Diagnosi");
            s.Screen.WaitFor("textLabel: \"Asma\"");
            Tap(s, "Asma");
            Tap(s, "Salva");
            s.Screen.WaitFor("[alert] Grazie");
            s.Screen.Answer("CHIUDI");
            Wait(s, "== PatientInfo", "Label: \"Asma\"");
            // Tapping a diagnosis in the list toggles it: Asma is added to the existing one, and
            // below, tapping both removes both.
            Assert.Equal(new[] { "Asma", "Diabete" }, maria.Pathologies.Select(p => p.Name).OrderBy(n => n));
            Tap(s, "Diagnosi");
            s.Screen.WaitFor("textLabel: \"Asma\"");
            Tap(s, "Asma");
            Tap(s, "Diabete");
            Tap(s, "Salva");
            s.Screen.WaitFor("[alert] Grazie");
            s.Screen.Answer("CHIUDI");
            s.Screen.WaitFor("== PatientInfo");
            Assert.Empty(maria.Pathologies);
        }

        [Fact]
        public void The_caregiver_summary_averages_the_days_of_the_selected_period()
        {
            using var s = new Session();
            s.Link("maria.rossi@example.com", "giulia.rossi@example.com", "accepted");
            // The second entry is a taken dose with mood 5 one day back, or one day ahead on a
            // Monday, so it falls in the same Monday-based week as today. The week then averages
            // mood (2 + 5) / 2 = 3.5 and adherence 1 of 2 doses = 50%. The default period shows
            // only today's 2 and 0%.
            Diary(s, "maria.rossi@example.com", (0, false, 2), (DateTime.Today.DayOfWeek == DayOfWeek.Monday ? -1 : 1, true, 5));
            // Session.MedicLogin is given the caregiver's credentials here too, and Start accepts
            // either home.
            MedicLogin(s, "giulia.rossi@example.com", "Caregiver1");
            Wait(s, "moodLabel: \"2\"", "adherenceLabel: \"0%\"");

            Tap(s, "Settimana");
            Wait(s, "moodLabel: \"3.5\"", "adherenceLabel: \"50%\"");
        }

        [Fact]
        public void A_link_changes_only_while_pending_and_after_the_user_confirms()
        {
            using var s = new Session();
            s.Link("maria.rossi@example.com", "anna.conti@example.com", "accepted");
            s.Link("luca.bianchi@example.com", "anna.conti@example.com", "pending");
            MedicLogin(s);

            Tap(s, "pendingPatientsStrip");
            Tap(s, "Luca Bianchi");
            s.Screen.WaitFor("== PatientConnectionHandler");
            // The link is cancelled on the server while its page is open. Accepting then fails
            // with an error, the page stays, and the status is left as it is.
            s.Store.Links[1].Status = "canceled";
            Tap(s, "Accetta");
            Assert.Contains("== PatientConnectionHandler", s.Screen.WaitFor("[alert] Errore: Si è verificato un errore, riprovare a breve"));
            s.Screen.Answer("CHIUDI");
            Assert.Equal("canceled", s.Store.Links[1].Status);
            Back(s, "PendingPatient");
            Back(s, "HomeMedic");

            Tap(s, "Maria Rossi");
            Tap(s, "unlinkBtn");
            s.Screen.WaitFor("[alert] Scollegati: Vuoi scollegarti da Maria Rossi?");
            // Answering No leaves the link accepted; only Sì cancels it and removes the patient
            // from the home.
            s.Screen.Answer("No");
            Assert.Equal("accepted", s.Store.Links[0].Status);
            Tap(s, "unlinkBtn");
            s.Screen.Answer("Sì");
            s.Screen.WaitFor("Scollegamento eseguito correttamente");
            s.Screen.Answer("CHIUDI");
            Assert.Equal("canceled", s.Store.Links[0].Status);
            s.Screen.WaitFor("== HomeMedic");
            Assert.DoesNotContain("Maria Rossi", s.Screen.Settle());
        }
    }
}
