/*
 * End-to-end tests of the patient home screen that drive the phone UI through a `Session` and
 * check both what the screen shows and what lands in the server `Store`. `Therapy` seeds a
 * medicine for the test patient directly in the store before login, and the tests then tap days,
 * doses and mood controls. `Home` waits for the home page to settle on an expected text, and
 * `Numbered` picks the id of an unlabelled tappable element. The day buttons run from day1 to
 * day13 with day7 as today, so day6 is yesterday and day8 is tomorrow. Each test ends by calling
 * `TherapyTests.Quiet` on its screen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GaltadexServer;
using Phone;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Jobs 9, 10 and 11: the patient's home, taking a medicine, the mood of the day.</summary>
    public class HomeTests
    {
        /// <summary>
        /// Ordered so that index i equals the numeric value of `DayOfWeek` (Sunday is 0), which
        /// lets `Therapy` cast an index straight to a weekday.
        /// </summary>
        static readonly string[] Week = { "sunday", "monday", "tuesday", "wednesday", "thursday", "friday", "saturday" };

        /// <summary>Gives Maria a medicine on the server: one dose at the time, from the start day, on the given weekdays (all if none).</summary>
        static User Therapy(Session session, int drug, int startDay, string time, params DayOfWeek[] days)
        {
            Store store = session.Store;
            User maria = store.ByEmail("maria.rossi@example.com");
            // The drug is looked up by id in the seed data; `First` throws if no seeded drug has
            // that id.
            maria.PatientDrugs.Add(new PatientDrug
            {
                Id = store.NextId(), PatientId = maria.Id, Drug = store.Seed.Drugs.First(d => d.Id == drug),
                StartDate = DateOnly.FromDateTime(DateTime.Today.AddDays(startDay)),
                Days = Enumerable.Range(0, 7).ToDictionary(i => Week[i], i => days.Length == 0 || days.Contains((DayOfWeek)i)
                    ? new List<DoseTime> { new DoseTime { Dose = "1", Time = time } } : new List<DoseTime>())
            });
            return maria;
        }

        /// <summary>
        /// Also requires that no loading popup is showing, so the returned screen text is the
        /// settled home, not a half-loaded one.
        /// </summary>
        static string Home(Screen screen, string shown) => screen.WaitUntil(s => s.Contains("== Home2") && s.Contains(shown) && !s.Contains("== LoadingPopup"), shown);

        /// <summary>
        /// Searches only the text after the first occurrence of `after` and returns the index-th
        /// "[tap] #N" id found there. For example, with index 1 it returns the second numbered
        /// control following that marker.
        /// </summary>
        static string Numbered(string screen, string after, int index) => Regex.Matches(screen.Substring(screen.IndexOf(after)), @"\[tap\] (#\d+)")[index].Groups[1].Value;

        [Fact]
        public void The_home_shows_the_days_the_medicines_of_the_chosen_day_the_event_the_quiz_invite_and_opens_the_plus_menu()
        {
            using var session = new Session();
            // The dose is scheduled only on today's weekday at 23:59, so today and the same
            // weekday one week before or after show it, while tomorrow shows nothing.
            User maria = Therapy(session, 103, -14, "23:59", DateTime.Today.DayOfWeek);
            // The event falls at the last second of today, so it belongs to today's list.
            session.Store.Events.Add(new CalendarEvent { Id = session.Store.NextId(), CreatorId = maria.Id, Date = DateTime.Today.AddDays(1).AddSeconds(-1), Title = "Visita dal medico", Type = "appointment" });
            session.Login("maria.rossi@example.com", "Paziente1");
            Screen screen = session.Screen;
            Home(screen, "nameTxt: \"Metformina 850 mg\"");
            string home = Home(screen, "\\nVisita dal medico");
            // Six days either side of today plus today itself give 13 day boxes.
            Assert.Equal(13, Regex.Matches(home, "BoxDayCalendar day").Count);
            Assert.Contains("Compila il questionario sul tuo stato di salute", home);

            screen.Tap("day8");
            Assert.DoesNotContain("nameTxt: \"Metformina", Home(screen, "noDayPharmaLabel: \"Oggi non hai farmaci da prendere\""));

            // The first numbered control after the day strip is tapped, and the test then expects
            // the strip to show the date seven days back.
            screen.Tap(Numbered(screen.Settle(), "boxDayScroll", 0));
            string weekAgo = DateTime.Today.AddDays(-7).Day.ToString();
            Home(screen, $"dayNumTxt: \"{weekAgo}\"");
            // Day buttons are tapped by the day-of-month text, which must be visible after the
            // strip moves.
            screen.Tap(weekAgo);
            Home(screen, "nameTxt: \"Metformina 850 mg\"");
            // The second numbered control after day13 is tapped, and the strip is then expected to
            // move a week forward.
            screen.Tap(Numbered(screen.Settle(), "day13", 1));
            string weekOn = DateTime.Today.AddDays(7).Day.ToString();
            Home(screen, $"dayNumTxt: \"{weekOn}\"");
            screen.Tap("day8");
            Home(screen, "Oggi non hai farmaci da prendere");
            screen.Tap(weekOn);
            Home(screen, "nameTxt: \"Metformina 850 mg\"");
            screen.Tap("day8");
            Home(screen, "Oggi non hai farmaci da prendere");

            screen.Tap("+");
            Assert.Contains("tabs: *Home", Home(screen, "menuFloatButton"));
            // The second numbered control inside the floating menu leads to the therapy choice
            // page.
            screen.Tap(Numbered(screen.Settle(), "menuFloatButton", 1));
            screen.WaitFor("== TherapyMenuChoise");
            screen.Tap("Inseriscine una nuova");
            screen.WaitFor("== SelectMedicineSinglePage");
            // Going back from medicine selection lands on the therapy page, not home, so a second
            // back is needed.
            screen.Back();
            screen.WaitFor("== TherapyPage");
            screen.Tap("backButtonImage");
            Home(screen, "nameTxt: \"Metformina 850 mg\"");
            TherapyTests.Quiet(screen);
        }

        [Fact]
        public void A_dose_taken_is_recorded_as_taken_and_one_missed_as_missed_on_its_day()
        {
            using var session = new Session();
            // The dose starts yesterday at 00:00 on every day, so both yesterday and today already
            // have a dose due.
            Therapy(session, 103, -1, "00:00");
            session.Login("maria.rossi@example.com", "Paziente1");
            Screen screen = session.Screen;
            Home(screen, "toGetLabel: \"Da assumere\"");
            screen.Tap("Metformina 850 mg");
            screen.WaitFor("== TakeMedicine");
            screen.Tap("Sì");
            Home(screen, "toGetLabel: \"Presa\"");

            screen.Tap("day6");
            Home(screen, "toGetLabel: \"Da assumere\"");
            screen.Tap("Metformina 850 mg");
            screen.WaitFor("== TakeMedicine");
            // Answering no goes through the missed-therapy confirmation before anything is
            // recorded.
            screen.Tap("No");
            screen.WaitFor("== MissingTherapy");
            screen.Tap("Conferma");
            Home(screen, "toGetLabel: \"Non preso\"");

            // `Single` asserts each recorded day holds exactly one take; ordering by date makes
            // yesterday's miss come before today's take.
            var taken = session.Store.Adherences.OrderBy(a => a.Date).Select(a => $"{a.Date:yyyy-MM-dd} {a.Times.Single().Time} {a.Times.Single().Taken}");
            Assert.Equal(new[] { $"{DateTime.Today.AddDays(-1):yyyy-MM-dd} 00:00 False", $"{DateTime.Today:yyyy-MM-dd} 00:00 True" }, taken);
            TherapyTests.Quiet(screen);
        }

        [Fact]
        public void The_home_reads_taken_doses_back_and_a_cancelled_or_future_dose_records_nothing()
        {
            using var session = new Session();
            Therapy(session, 103, -1, "00:00");
            // A taken dose for yesterday is stored before login, to check that the home reads
            // existing records back.
            var yesterday = new Adherence { Id = session.Store.NextId(), Date = DateOnly.FromDateTime(DateTime.Today.AddDays(-1)), PatientDrug = session.Store.ByEmail("maria.rossi@example.com").PatientDrugs[0] };
            yesterday.Times.Add(new Take { Time = "00:00", Taken = true });
            session.Store.Adherences.Add(yesterday);
            session.Login("maria.rossi@example.com", "Paziente1");
            Screen screen = session.Screen;
            Home(screen, "Da assumere");
            screen.Tap("day6");
            Home(screen, "toGetLabel: \"Presa\"");

            screen.Tap("day7");
            Home(screen, "toGetLabel: \"Da assumere\"");
            screen.Tap("Metformina 850 mg");
            screen.WaitFor("== TakeMedicine");
            // Cancelling the take dialog must leave the dose as still to take.
            screen.Tap("Annulla");
            Home(screen, "Da assumere");

            screen.Tap("day8");
            Home(screen, "Da assumere");
            // Tapping a dose due tomorrow opens no take dialog; the page stays on home.
            screen.Tap("Metformina 850 mg");
            Assert.Contains("== Home2", screen.Settle());
            // Only the seeded record remains, so neither the cancel nor the future tap wrote
            // anything.
            Assert.Single(session.Store.Adherences);
            TherapyTests.Quiet(screen);
        }

        [Fact]
        public void The_mood_needs_a_rating_and_is_saved_with_its_note_and_photo_and_shown_again()
        {
            using var session = new Session();
            session.Login("maria.rossi@example.com", "Paziente1");
            Screen screen = session.Screen;
            Home(screen, "moodMainContainer");
            screen.Tap("SendFeed");
            // Sending with no rating chosen must not open the add-mood popup.
            Assert.DoesNotContain("PopupAddMood", screen.Settle());

            screen.Tap("plusImg");
            screen.WaitFor("humorLabel: \"Molto bene\"");
            screen.Tap("SendFeed");
            screen.WaitFor("Sta andando molto bene oggi!");
            screen.Type("MoodCommentTxt", "Una bella passeggiata");
            string photo = Path.Combine(AppContext.BaseDirectory, "mood.png");
            // A small made-up file serves as the photo; its bytes are compared with the server
            // copy afterwards.
            File.WriteAllBytes(photo, new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 });
            screen.Camera(photo);
            screen.Tap("Aggiungi un file");
            screen.Answer("Camera");
            screen.WaitFor("File aggiunto");
            // The store's tokens are emptied just before saving, and the test still expects the
            // mood and its photo to arrive on the server.
            session.Store.Tokens.Clear();
            screen.Tap("Aggiungi");

            Mood mood = null;
            // The lambda stores the found mood in `mood` as it polls, so the assertions below can
            // use it.
            screen.WaitUntil(_ => (mood = session.Store.Moods.SingleOrDefault()) != null, "the mood on the server");
            Assert.Equal((DateOnly.FromDateTime(DateTime.Today), 4, "Una bella passeggiata"), (mood.Date, mood.Rating, mood.Note));
            // Files are keyed by the URL path of the mood's image, so the image URL is parsed to
            // reach the stored bytes.
            Assert.Equal(File.ReadAllBytes(photo), session.Store.Files[new Uri(mood.Image).AbsolutePath]);
            screen.Tap("day7");
            Home(screen, "givenMoodTxt: \"Molto bene\"");
            TherapyTests.Quiet(screen);
        }

        [Fact]
        public void A_past_day_gets_its_own_mood_and_the_bar_stops_at_the_lowest_rating()
        {
            using var session = new Session();
            session.Login("maria.rossi@example.com", "Paziente1");
            Screen screen = session.Screen;
            Home(screen, $"dayNumTxt: \"{DateTime.Today.Day}\"");
            screen.Tap("day6");
            Home(screen, "moodMainContainer");
            // If each tap moves the rating one step, then from the rating where one plus tap gives
            // 4, three minus taps go 2, 1, and then stay at 1; the check below expects 1.
            for (int i = 0; i < 3; i++)
                screen.Tap("minusImg");
            screen.WaitFor("humorLabel: \"Male\"");
            screen.Tap("SendFeed");
            screen.WaitFor("== PopupAddMood");
            screen.Tap("Aggiungi");
            screen.WaitUntil(_ => session.Store.Moods.Count == 1, "the mood on the server");
            // The mood is dated yesterday, the day chosen, and has no image because no file was
            // added.
            Assert.Equal((DateOnly.FromDateTime(DateTime.Today.AddDays(-1)), 1, null), (session.Store.Moods[0].Date, session.Store.Moods[0].Rating, session.Store.Moods[0].Image));
            TherapyTests.Quiet(screen);
        }
    }
}
