/*
 * Checks calendar events end to end: each test logs in through the screens and compares what they
 * show with the Events in the server store. AddEvent goes from the home to the add-event popup,
 * fills the title, picks 23:59 and taps each person to tag before saving. NewPhone lets a second
 * user log in on the same Session as if on another device, by removing the app's local files and
 * restarting.
 */
using System;
using System.IO;
using System.Linq;
using GaltadexServer;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Job 16: calendar events, from the patient's calendar to the home of a tagged medic.</summary>
    public class CalendarTests
    {
        /// <summary>Another phone on the same server: the app starts with no saved login.</summary>
        internal static void NewPhone(Session session)
        {
            // The Essentials stub writes its files under LocalApplicationData, which .NET on Linux
            // takes from XDG_DATA_HOME. Delete throws if the Galtadex folder is not there yet.
            Directory.Delete(Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "Galtadex"), true);
            session.Restart();
        }

        static void AddEvent(Session session, string title, params string[] people)
        {
            session.Screen.Tap("imgCalendar");
            session.Screen.WaitFor("== Calendar");
            session.Screen.Tap("Inserisci un nuovo evento");
            session.Screen.WaitFor("== PopupAddEvent");
            session.Screen.Type("titleLabel", title);
            // Picking 23:59 gives the stored date the first test expects: today plus 23 hours and
            // 59 minutes.
            session.Screen.Pick("timePicker", "23:59");
            foreach (string person in people)
                session.Screen.Tap(person);
            session.Screen.Tap("Inserisci evento");
        }

        [Fact]
        public void An_event_is_added_edited_completed_and_deleted_and_an_empty_title_is_refused()
        {
            using var session = new Session();
            session.Login("maria.rossi@example.com", "Paziente1");
            session.Screen.WaitFor("== Home2");
            // An empty title is refused with an alert and the popup stays open, so the test then
            // types into the same fields without reopening it.
            AddEvent(session, "");
            session.Screen.WaitFor("[alert] Errore: Inserisci un titolo");
            session.Screen.Answer("CHIUDI");
            Assert.Empty(session.Store.Events);

            session.Screen.Type("titleLabel", "Visita");
            session.Screen.Type("descrLabel", "Via Roma 1");
            session.Screen.Tap("Inserisci evento");
            session.Screen.WaitFor("titleLabel: \"Visita\"");
            Assert.Equal(DateTime.Today.AddHours(23).AddMinutes(59), session.Store.Events.Single().Date);

            session.Screen.Back();
            // The home box shows the date as dd-MM-yyyy, then a newline, then the title.
            session.Screen.WaitFor("boxTxt: \"" + DateTime.Today.ToString("dd-MM-yyyy") + "\\nVisita\"");
            session.Screen.Tap("imgCalendar");
            session.Screen.WaitFor("titleLabel: \"Visita\"");
            session.Screen.Tap("Visita");
            session.Screen.WaitFor("[sheet] Visita: Modifica | Completa | Elimina");
            session.Screen.Answer("Completa");
            // The store is polled for the completion, and Settle lets the screen finish changing
            // before the event is tapped again.
            session.Screen.WaitUntil(_ => session.Store.Events.Single().Completed, "the event completed");
            session.Screen.Settle();
            session.Screen.Tap("Visita");
            session.Screen.WaitFor("[sheet]");
            session.Screen.Answer("Modifica");
            session.Screen.WaitFor("popupTitle: \"Modifica evento\"");
            session.Screen.Type("titleLabel", "Visita cardiologica");
            session.Screen.Tap("Inserisci evento");
            session.Screen.WaitFor("titleLabel: \"Visita cardiologica\"");
            // Editing only the title leaves the earlier description stored as the event's Content.
            Assert.Equal("Via Roma 1", session.Store.Events.Single().Content);

            session.Screen.Tap("Visita cardiologica");
            session.Screen.WaitFor("[sheet]");
            session.Screen.Answer("Elimina");
            session.Screen.WaitUntil(s => !s.Contains("Visita cardiologica"), "the event gone");
            Assert.Empty(session.Store.Events);
        }

        [Fact]
        public void A_tagged_medic_sees_the_event_on_the_home_and_in_the_calendar()
        {
            using var session = new Session();
            session.Link("maria.rossi@example.com", "anna.conti@example.com");
            session.Login("maria.rossi@example.com", "Paziente1");
            session.Screen.WaitFor("== Home2");
            AddEvent(session, "Controllo", "Anna Conti");
            // On the patient's side, each tagged person's name is added to the title, and the
            // event keeps that person's id in TaggedIds.
            session.Screen.WaitFor("titleLabel: \"Controllo con Anna Conti\"");
            Assert.Equal(new[] { session.Store.ByEmail("anna.conti@example.com").Id }, session.Store.Events.Single().TaggedIds);

            NewPhone(session);
            session.MedicLogin("anna.conti@example.com", "Medico1");
            session.Screen.WaitFor("== WelcomePage");
            session.Screen.Tap("Inizia");
            session.Screen.WaitFor("boxTxt: \"" + DateTime.Today.ToString("dd-MM-yyyy") + "\\nControllo\"");
            session.Screen.Tap("imgCalendar");
            // On the medic's side, the same event is labelled with the patient's name instead.
            session.Screen.WaitFor("titleLabel: \"Controllo con Maria Rossi\"");
        }
    }
}
