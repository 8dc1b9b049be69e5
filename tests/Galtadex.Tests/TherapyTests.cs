/*
 * Drives the therapy editor from Settings for a patient. A drug is found by name or barcode, given
 * a frequency, doses, a duration and days, saved, and then edited, suspended or deleted. Each step
 * is checked on the server's PatientDrugs and on the local notifications the app schedules. Those
 * are read through Reminders and compared with ids built by ReminderId. Quiet waits until no
 * loading popup shows, before checks on reminders and at the end of a test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Phone;
using Plugin.LocalNotification;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Jobs 7 and 8: the therapy editor and its dose reminders.</summary>
    public class TherapyTests
    {
        /// <summary>
        /// Goes from Home2 through the profile image and Settings to the Terapia row. The caller
        /// awaits whichever page then opens.
        /// </summary>
        static Screen OpenTherapy(Session session)
        {
            Screen screen = session.Screen;
            screen.WaitFor("== Home2");
            screen.Tap("imgProfile");
            screen.WaitFor("== Settings");
            screen.Tap("Terapia");
            return screen;
        }

        /// <summary>
        /// Opens the drug search and types part of a name. It then picks the drug and one of its
        /// packages, each only after its text is on screen.
        /// </summary>
        static void PickDrug(Screen screen, string search, string name, string package)
        {
            screen.WaitFor("== SelectMedicineSinglePage");
            screen.Tap("comboBoxText");
            screen.Type("SearchEntry", search);
            screen.WaitFor(name);
            screen.Tap(name);
            screen.WaitFor(package);
            screen.Tap(package);
        }

        /// <summary>
        /// Sets one dose: tapping row opens the dose editor, where the time is picked and the dose
        /// typed. Row is the text the dose line shows: Orario while empty, or the dose once set.
        /// </summary>
        static void Dose(Screen screen, string row, string time, string dose)
        {
            screen.Tap(row);
            screen.Pick("DateValue", time);
            screen.Type("DescriptionValue", dose);
            screen.Tap("Imposta");
        }

        /// <summary>
        /// Waits for the therapy list to show the drug, taps its row and then one of the actions
        /// that appear for it.
        /// </summary>
        static void TapRow(Screen screen, string name, string button)
        {
            screen.WaitUntil(s => s.Contains("== TherapyPage") && s.Contains($"nameTxt: \"{name}\""), name);
            screen.Tap(name);
            screen.WaitFor(button);
            screen.Tap(button);
        }

        internal static void Quiet(Screen screen) => screen.WaitUntil(_ => !screen.Settle().Contains("== LoadingPopup"), "a quiet screen");

        /// <summary>
        /// Ids of pending local notifications whose returning data is drug, sorted so they can be
        /// compared with an ordered expected list.
        /// </summary>
        static List<int> Reminders() => NotificationCenter.Current.PendingNotifications
            .Where(n => n.ReturningData == "drug").Select(n => n.NotificationId).OrderBy(i => i).ToList();

        /// <summary>
        /// A dose reminder's id is the drug id plus the minutes from the fixed base date in the
        /// code to that dose's local time, day days from today. For example, drug 101 at 23:59
        /// comes 1439 minutes after the same day's 00:00 id.
        /// </summary>
        static int ReminderId(int drugId, int day, string time) =>
            drugId + (int)(DateTime.Today.AddDays(day) + TimeSpan.Parse(time) - new DateTime(2019, 1, 1)).TotalMinutes;

        [Fact]
        public void A_medicine_found_by_name_is_saved_shown_at_home_edited_suspended_and_deleted()
        {
            using var session = new Session();
            session.Login("maria.rossi@example.com", "Paziente1");
            Screen screen = OpenTherapy(session);
            PickDrug(screen, "Metfor", "Metformina 850 mg", "40 compresse rivestite");
            screen.Tap("Seleziona la frequenza");
            screen.Tap("2 volte al giorno");
            Dose(screen, "Orario", "08:00", "1");
            Dose(screen, "Orario", "20:00", "2");
            screen.Tap("Senza data di fine");
            screen.Tap("Tutti i giorni");
            screen.Tap("Salva farmaco");
            // The therapy list shows the drug once it is saved. The server then holds it with drug
            // id 103 and the same two doses on every day.
            screen.WaitUntil(s => s.Contains("== TherapyPage") && s.Contains("Metformina 850 mg"), "the saved medicine");
            var maria = session.Store.ByEmail("maria.rossi@example.com");
            var drug = Assert.Single(maria.PatientDrugs);
            Assert.Equal(103, drug.Drug.Id);
            // Each day's doses, in order, must be 08:00 with dose 1 and 20:00 with dose 2.
            Assert.All(drug.Days.Values, day => Assert.Equal("08:00 1|20:00 2", string.Join("|", day.Select(d => d.Time + " " + d.Dose))));

            screen.Back();
            screen.WaitUntil(s => s.Contains("== Home2") && s.Contains("nameTxt: \"Metformina 850 mg\""), "the medicine at home");

            OpenTherapy(session);
            TapRow(screen, "Metformina 850 mg", "Modifica");
            screen.WaitFor("Aggiorna farmaco");
            screen.WaitFor("40 compresse rivestite");
            screen.Tap("Giorni specifici della settimana");
            screen.Tap("monday");
            screen.Tap("Imposta");
            screen.Tap("Aggiorna farmaco");
            // The edit has reached the server once tuesday is empty. With only monday chosen,
            // monday keeps both doses, and the same PatientDrug object stays in the list.
            screen.WaitUntil(_ => drug.Days["tuesday"].Count == 0, "the edit on the server");
            Assert.Equal(2, drug.Days["monday"].Count);
            Assert.Same(drug, Assert.Single(maria.PatientDrugs));

            TapRow(screen, "Metformina 850 mg", "Sospendi");
            screen.WaitFor("Sospeso");
            Assert.True(drug.Suspended);
            Quiet(screen);
            // A suspended drug leaves no drug reminder pending.
            Assert.Empty(Reminders());

            TapRow(screen, "Metformina 850 mg", "Elimina");
            screen.WaitUntil(s => s.Contains("== TherapyPage") && !s.Contains("Metformina"), "the medicine deleted");
            Assert.Empty(maria.PatientDrugs);
            Quiet(screen);
        }

        [Fact]
        public void A_scanned_medicine_gets_a_reminder_per_dose_a_tapped_one_opens_the_home_and_deleting_cancels_them()
        {
            using var session = new Session();
            session.Login("maria.rossi@example.com", "Paziente1");
            Screen screen = OpenTherapy(session);
            screen.WaitFor("== SelectMedicineSinglePage");
            screen.Tap("Scansiona il codice a barre");
            screen.WaitFor("== ScanQRcode");
            screen.Scan("D4YD5");
            screen.WaitFor("20 compresse");
            screen.Tap("Seleziona la frequenza");
            screen.Tap("2 volte al giorno");
            Dose(screen, "Orario", "00:00", "1");
            Dose(screen, "Orario", "23:59", "1");
            screen.Tap("Senza data di fine");
            screen.Tap("Tutti i giorni");
            screen.Tap("Salva farmaco");
            screen.WaitUntil(s => s.Contains("== TherapyPage") && s.Contains("nameTxt: \"Paracetamolo 500 mg\""), "the saved medicine");
            Assert.Equal(101, Assert.Single(session.Store.ByEmail("maria.rossi@example.com").PatientDrugs).Drug.Id);
            // Seven days of two doses give 14 ids. Skip(1) leaves out today's 00:00 dose, already
            // past when the test runs, so 13 are expected.
            var expected = Enumerable.Range(0, 7).SelectMany(d => new[] { ReminderId(101, d, "00:00"), ReminderId(101, d, "23:59") }).Skip(1).ToList();
            screen.WaitUntil(_ => Reminders().SequenceEqual(expected), "a reminder for each dose of the week");

            screen.Back();
            screen.WaitFor("== Home2");
            screen.Tap("Novità");
            screen.WaitFor("*Novità");
            // After Skip(1), expected[1] is tomorrow's 00:00 reminder; tapping it takes the app
            // from the Novità tab back to Home.
            screen.TapNotification(expected[1]);
            screen.WaitFor("tabs: *Home");

            OpenTherapy(session);
            TapRow(screen, "Paracetamolo 500 mg", "Elimina");
            screen.WaitUntil(_ => Reminders().Count == 0, "the reminders cancelled");
            Quiet(screen);
        }

        [Fact]
        public void The_form_asks_for_each_missing_field_in_turn_and_a_refused_save_does_not_double_the_doses()
        {
            using var session = new Session();
            session.Login("maria.rossi@example.com", "Paziente1");
            Screen screen = OpenTherapy(session);
            // Refused taps save, waits for the alert with the given message and closes it with OK.
            // Each call below expects the next missing field in turn.
            void Refused(string message)
            {
                screen.Tap("Salva farmaco");
                screen.WaitFor("[alert] : " + message);
                screen.Answer("OK");
            }
            screen.WaitFor("== SelectMedicineSinglePage");
            Refused("Seleziona il farmaco");
            PickDrug(screen, "Paracet", "Paracetamolo 500 mg", "20 compresse");
            Refused("Seleziona la frequenza");
            screen.Tap("Seleziona la frequenza");
            screen.Tap("1 volta al giorno");
            Refused("Devi completare tutte le posologie");
            Dose(screen, "Orario", "08:00", "mezza");
            // A dose with no digit is refused; 1/2 is accepted because it has one.
            Refused("La quantità deve almeno un carattere numerico");
            // The dose line now shows its dose, mezza, so it is tapped by that text.
            Dose(screen, "mezza", "08:00", "1/2");
            Refused("Seleziona la durata");
            screen.Tap("Per un numero di giorni");
            // After undoBtn1 the duration stays chosen, but the save asks for the number of days.
            screen.Tap("undoBtn1");
            Refused("Seleziona il numero di giorni");
            screen.Tap("Senza data di fine");
            // The trailing [ matches only the start of this message, and the rest is not checked.
            Refused("Seleziona i giorni [");
            screen.Tap("Giorni specifici della settimana");
            screen.Tap("undoBtn2");
            Refused("Seleziona i giorni della settimana");
            var maria = session.Store.ByEmail("maria.rossi@example.com");
            // None of the refused saves stored a drug.
            Assert.Empty(maria.PatientDrugs);

            screen.Tap("Tutti i giorni");
            screen.Tap("Salva farmaco");
            screen.WaitFor("== TherapyPage");
            // After the refusals the saved drug holds the single dose 08:00 1/2 on each day, with
            // no dose repeated by the earlier attempts.
            Assert.All(Assert.Single(maria.PatientDrugs).Days.Values, day => Assert.Equal("08:00 1/2", string.Join("|", day.Select(d => d.Time + " " + d.Dose))));
            Quiet(screen);
        }

        [Fact]
        public void Every_eight_hours_for_ten_days_every_third_day_is_saved_so_and_reminded_on_those_days_only()
        {
            using var session = new Session();
            session.Login("maria.rossi@example.com", "Paziente1");
            Screen screen = OpenTherapy(session);
            PickDrug(screen, "Omepra", "Omeprazolo 20 mg", "14 capsule gastroresistenti");
            screen.Tap("Seleziona la frequenza");
            screen.Tap("Ogni 8 ore");
            Dose(screen, "Orario", "08:00", "1");
            screen.Tap("Per un numero di giorni");
            screen.Type("durationDaysEntryVal", "10");
            screen.Tap("Imposta");
            screen.Tap("A intervalli di giorni");
            screen.Type("intervalDaysEntryVal", "3");
            screen.Tap("Imposta");
            screen.Tap("Salva farmaco");
            screen.WaitFor("== TherapyPage");

            var drug = Assert.Single(session.Store.ByEmail("maria.rossi@example.com").PatientDrugs);
            // Every 8 hours from 08:00 is saved as 08:00 and 16:00 on monday, with tuesday empty,
            // an interval of 3 and an end ten days after the start.
            Assert.Equal("08:00|16:00", string.Join("|", drug.Days["monday"].Select(d => d.Time)));
            Assert.Empty(drug.Days["tuesday"]);
            Assert.Equal("3", drug.IntervalInDays);
            Assert.Equal(drug.StartDate?.AddDays(10), drug.EndDate);
            // Reminders for drug 104 are expected on days 0, 3 and 6 from today, at 08:00 and
            // 16:00 each, 6 ids in all.
            var expected = new[] { 0, 3, 6 }.SelectMany(d => new[] { ReminderId(104, d, "08:00"), ReminderId(104, d, "16:00") }).ToList();
            screen.WaitUntil(_ => Reminders().SequenceEqual(expected), "reminders every third day");
            Quiet(screen);
        }
    }
}
