/*
 * Seeds medicines, intakes and moods straight into the Store, logs into the app and compares the
 * diary, the statistics page and the medic's charts with figures worked out by hand. Monday and
 * Week pin the period to the previous full week, so the records Seed adds fall inside the week
 * that OpenLastWeek shows. Therapy, Took and Felt only add objects to the store, and every test
 * calls them before logging in. See pairs each wait with a settle, and the export test reads the
 * saved PDF back through Exported and PdfLines.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using GaltadexServer;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.IO;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Jobs 12 to 14: the diary's adherence and mood over a chosen period, its detail pages, statistics and charts, PDF export.</summary>
    public class DiaryTests
    {
        /// <summary>
        /// Monday of the previous week: (DayOfWeek + 6) % 7 gives the days since this week's Monday
        /// (Sunday 0 gives 6), and 7 more go back a week; on a Wednesday, -(3 + 6) % 7 - 7 = -9.
        /// </summary>
        static readonly DateTime Monday = DateTime.Today.AddDays(-((int)DateTime.Today.DayOfWeek + 6) % 7 - 7);

        /// <summary>
        /// Only day numbers, so a week spanning two months reads like "Settimana 29-4".
        /// </summary>
        static readonly string Week = $"Settimana {Monday.Day}-{Monday.AddDays(6).Day}";

        /// <summary>Maria takes a medicine (Metformina unless told) every day at a time since two weeks before last Monday.</summary>
        static PatientDrug Therapy(Store store, User maria, int drugId = 103, string time = "08:00")
        {
            // One list object serves every weekday, so adding a time to one day adds it to all of
            // them.
            var dose = new List<DoseTime> { new DoseTime { Dose = "1", Time = time } };
            var drug = new PatientDrug
            {
                Id = store.NextId(), PatientId = maria.Id, Drug = store.Seed.Drugs.First(d => d.Id == drugId), StartDate = Day(-14),
                Days = new[] { "monday", "tuesday", "wednesday", "thursday", "friday", "saturday", "sunday" }.ToDictionary(d => d, d => dose)
            };
            maria.PatientDrugs.Add(drug);
            return drug;
        }

        static void Took(Store store, PatientDrug drug, DateOnly day, bool taken, string time = "08:00") =>
            store.Adherences.Add(new Adherence { Id = store.NextId(), PatientDrug = drug, Date = day, Times = { new Take { Time = time, Taken = taken } } });

        static void Felt(Store store, User maria, DateOnly day, int rating, string note = "") =>
            store.Moods.Add(new Mood { Id = store.NextId(), PatientId = maria.Id, Date = day, Rating = rating, Note = note, CreatedAt = day.ToDateTime(new TimeOnly(20, 0)) });

        /// <summary>Last week Maria took her medicine on Monday and Wednesday, said she missed it on Tuesday and recorded nothing else;
        /// she rated her mood 3 with a note on Monday and 4 on Wednesday.</summary>
        static void Seed(Session session)
        {
            User maria = session.Store.ByEmail("maria.rossi@example.com");
            PatientDrug drug = Therapy(session.Store, maria);
            // i = 1 is Tuesday, recorded as missed; Monday and Wednesday are recorded as taken.
            for (int i = 0; i < 3; i++)
                Took(session.Store, drug, Day(i), i != 1);
            Felt(session.Store, maria, Day(0), 3, "stanca");
            Felt(session.Store, maria, Day(2), 4);
        }

        static DateOnly Day(int fromMonday) => DateOnly.FromDateTime(Monday.AddDays(fromMonday));

        /// <summary>Logs Maria in, closes the badge that her two moods earn and shows the diary's last week.</summary>
        static void OpenLastWeek(Session session)
        {
            session.Login("maria.rossi@example.com", "Paziente1");
            // Two moods recorded earn a badge whose popup covers the home page until it is closed.
            See(session, "2 giorni consecutivi OGGI COME TI SENTI");
            session.Screen.Tap("Complimenti!");
            See(session, "== Home2");
            session.Screen.Tap("Diario");
            See(session, "== DiaryPage");
            session.Screen.Tap("Settimana");
            See(session, "== DiaryPage");
            // Taps the control tagged #7 in the week selector, after which last week's label must
            // appear.
            session.Screen.Tap("#7");
            See(session, Week);
        }

        /// <summary>Waits for the text and for the screen to settle (a page that reloads shows a loading popup first).</summary>
        static string See(Session session, string text)
        {
            session.Screen.WaitFor(text);
            // The screen is settled after the text shows, and the text is checked again because a
            // reload can replace the page after it first appears.
            string screen = session.Screen.Settle();
            Assert.Contains(text, screen);
            return screen;
        }

        /// <summary>
        /// Escaping makes the text count literally, so characters such as '%' or '.' are not read
        /// as pattern syntax.
        /// </summary>
        static int Count(string screen, string text) => Regex.Matches(screen, Regex.Escape(text)).Count;

        [Fact]
        public void The_diary_computes_the_week_s_adherence_and_mood_and_opens_their_details()
        {
            using var session = new Session();
            Seed(session);
            // Omeprazolo is taken on Mondays only, and last Monday it was missed: the other days are not counted.
            PatientDrug mondays = Therapy(session.Store, session.Store.ByEmail("maria.rossi@example.com"), 104);
            // Every day but Monday gets an empty dose list, so only Monday's dose is due, and with
            // no record it counts as missed.
            mondays.Days = mondays.Days.ToDictionary(d => d.Key, d => d.Key == "monday" ? d.Value : new List<DoseTime>());
            OpenLastWeek(session);

            // Two days taken of seven gives 28.57%: the block truncates to 28, while the
            // single-drug chart further down shows 29.
            Assert.Contains("greenText: \"2/7 valutazioni\"", See(session, "adherenceValueLabel: \"28%\""));
            Assert.Contains("adherenceValueLabel: \"0%\"", session.Screen.Render());

            session.Screen.Tap("Aderenza");
            // The combined chart counts a day only when every due dose was taken: Monday misses
            // the Monday-only drug and Tuesday is missed, leaving Wednesday, 1 of 7 = 14%.
            string screen = See(session, "chartLabel: \"14%\"");
            Assert.Contains("== DetailAdherence", screen);
            // On this page past days with no record count as not taken: Tuesday plus Thursday to
            // Sunday give 5.
            Assert.Equal(2, Count(screen, "Presi: Metformina 850 mg"));
            Assert.Equal(5, Count(screen, "Non presi: Metformina 850 mg"));
            session.Screen.Back();
            See(session, "== DiaryPage");
            session.Screen.Tap("Metformina 850 mg");
            Assert.Contains(Week, See(session, "== DetailAdherenceSingleDrug"));
            See(session, "chartLabel: \"29%\"");
            session.Screen.Back();
            See(session, "== DiaryPage");

            session.Screen.Tap("moodBlock");
            screen = See(session, "Valutato 2 volte su 7");
            Assert.Contains($"{Monday:dd-MM-yyyy}", screen);
            Assert.Contains("stanca", screen);
            session.Screen.Back();
            See(session, "== DiaryPage");

            session.Screen.Tap("gridActivity");
            screen = See(session, "== DetailActivity");
            Assert.Contains(Week, screen);
            // The activity detail opens on the same week but shows its no-connection label instead
            // of step figures.
            Assert.Contains("noConnectionLabel", screen);
        }

        [Fact]
        public void Today_a_dose_not_yet_due_is_not_counted_a_missed_one_is_a_suspended_drug_is_left_out_and_a_new_period_replaces_the_boxes()
        {
            using var session = new Session();
            User maria = session.Store.ByEmail("maria.rossi@example.com");
            // Today's 23:59 dose is not due yet, so that drug shows N.D.; the 00:00 dose is
            // already due and, unrecorded, gives 0%.
            Therapy(session.Store, maria, 103, "23:59");
            Therapy(session.Store, maria, 104, "00:00");
            // A suspended drug must be left out of the diary and of the combined detail.
            Therapy(session.Store, maria, 105).Suspended = true;
            session.Login("maria.rossi@example.com", "Paziente1");
            See(session, "== Home2");
            session.Screen.Tap("Diario");

            string screen = See(session, "Omeprazolo 20 mg");
            Assert.Contains("adherenceValueLabel: \"N.D.\"", screen);
            Assert.Contains("adherenceValueLabel: \"0%\"", screen);
            Assert.Contains("ndLabel: \"N.D.\"", screen);
            Assert.DoesNotContain("nameTxt: \"Levotiroxina", screen);
            // Tapping the drug that has no figure keeps the diary page open.
            session.Screen.Tap("Metformina 850 mg");
            See(session, "== DiaryPage");
            session.Screen.Tap("Omeprazolo 20 mg");
            Assert.Contains("chartLabel: \"0%\"", See(session, "== DetailAdherenceSingleDrug"));
            session.Screen.Back();
            See(session, "== DiaryPage");
            session.Screen.Tap("Aderenza");
            Assert.DoesNotContain("Levotiroxina", See(session, "== DetailAdherence"));
            session.Screen.Back();
            See(session, "== DiaryPage");

            session.Screen.Tap("Settimana");
            See(session, "weekPeriodSelector");
            session.Screen.Tap("Mese");
            // The month view shows two adherence boxes, one for each active drug, in place of the
            // week's boxes rather than added to them.
            Assert.Equal(2, Count(See(session, "monthPeriodSelector"), "adherenceValueLabel"));
        }

        [Fact]
        public void Today_a_later_dose_is_not_yet_due_after_the_earlier_dose_of_the_same_medicine_is_taken()
        {
            using var session = new Session();
            PatientDrug drug = Therapy(session.Store, session.Store.ByEmail("maria.rossi@example.com"), 104, "00:00");
            drug.Days["monday"].Add(new DoseTime { Dose = "1", Time = "23:59" }); // every day shares this list
            // Only the 00:00 dose is recorded as taken today; the 23:59 dose is not due yet, so
            // both charts show 100% rather than 50%.
            Took(session.Store, drug, DateOnly.FromDateTime(DateTime.Today), true, "00:00");
            session.Login("maria.rossi@example.com", "Paziente1");
            See(session, "== Home2");
            session.Screen.Tap("Diario");
            See(session, "Omeprazolo 20 mg");
            session.Screen.Tap("Aderenza");
            See(session, "chartLabel: \"100%\"");
            session.Screen.Back();
            See(session, "== DiaryPage");
            session.Screen.Tap("Omeprazolo 20 mg");
            Assert.Contains("chartLabel: \"100%\"", See(session, "== DetailAdherenceSingleDrug"));
        }

        [Fact]
        public void Export_writes_the_detail_s_rows_into_a_pdf_file()
        {
            using var session = new Session();
            Seed(session);
            OpenLastWeek(session);
            session.Screen.Tap("moodBlock");
            See(session, "Valutato 2 volte su 7");

            session.Screen.Tap("Esporta");

            // The PDF holds the period line and then the detail's rows in this order, the newer
            // mood first.
            Assert.Equal(new[] { "Data: " + Week, "Umore: 4", $"{Monday:dd-MM-yyyy}", "Umore: 3", "stanca" }, Exported(session));
            session.Screen.Back();
            // Two steps back lead from the export page to the diary page.
            session.Screen.Back();
            See(session, "== DiaryPage");
            session.Screen.Tap("Aderenza");
            See(session, "chartLabel: \"29%\"");
            session.Screen.Tap("Esporta");
            List<string> lines = Exported(session);
            Assert.Equal(new[] { "Data: " + Week, "Percentuale: 29%", $"{Monday:dd-MM-yyyy}", "Presi: Metformina 850 mg" }, lines.Take(4));
            // 16 lines: the two header lines plus two lines for each of the seven days, as the
            // first day's date and "Presi" line show.
            Assert.Equal(16, lines.Count);
        }

        /// <summary>Job 13 through the medic's patient detail: days before sign-up are N.D., a day with nothing recorded counts as adherent, a missed one as 0.</summary>
        [Fact]
        public void A_medic_sees_the_patient_s_last_seven_days_of_mood_and_adherence_in_charts()
        {
            using var session = new Session();
            Store store = session.Store;
            User maria = store.ByEmail("maria.rossi@example.com");
            // Sign-up at noon three days ago makes the four earlier days of the seven charted ones
            // N.D.
            maria.CreatedAt = DateTime.Today.AddDays(-3).AddHours(12);
            session.Link("maria.rossi@example.com", "anna.conti@example.com");
            PatientDrug drug = Therapy(store, maria);
            for (int i = 1; i <= 2; i++)
            {
                // i = 1 (yesterday) records mood 3 and a missed dose; i = 2 records mood 4 and a
                // taken dose.
                Felt(store, maria, Ago(i), 2 + i);
                Took(store, drug, Ago(i), i == 2);
            }
            session.MedicLogin("anna.conti@example.com", "Medico1");
            See(session, "Inizia");
            session.Screen.Tap("Inizia");
            See(session, "Maria Rossi");
            session.Screen.Tap("Maria Rossi");
            See(session, "== DetailPatient");

            session.Screen.Tap("Umore");
            // days[0] is seven days ago and days[6] is yesterday; today is not in these charts.
            string[] days = Enumerable.Range(1, 7).Select(i => DateTime.Today.AddDays(i - 8).Day.ToString()).ToArray();
            // Only the two days with a mood get a value: 4 two days ago and 3 yesterday.
            See(session, $"chartView: \"ND=0 ND=0 ND=0 ND=0 ND=0 {days[5]}=4 {days[6]}=3\"");
            session.Screen.Back();
            See(session, "== DetailPatient");
            session.Screen.Tap("Aderenza");
            // Days 7 to 4 ago precede sign-up; the sign-up day with nothing recorded and the taken
            // day count 100; yesterday, missed, shows as ND=0.
            See(session, $"chartView: \"ND=0 ND=0 ND=0 ND=0 {days[4]}=100 {days[5]}=100 ND=0\"");
        }

        /// <summary>Job 13 from the profile and the diary: the profile's statistics truncate the mood averages and count a day adherent
        /// when its doses were all taken or, after sign-up, nothing was recorded (59 of the year's 365 days: 16%); the diary blocks'
        /// figures open the last seven days' charts.</summary>
        [Fact]
        public void The_profile_s_statistics_and_the_diary_s_charts_show_mood_adherence_and_steps()
        {
            using var session = new Session();
            Store store = session.Store;
            User maria = store.ByEmail("maria.rossi@example.com");
            // Sign-up 60 days ago keeps the mood from 50 days ago inside the year but outside the
            // month.
            maria.CreatedAt = DateTime.Today.AddDays(-60);
            maria.Steps[Ago(1)] = 4321;
            PatientDrug drug = Therapy(store, maria);
            Took(store, drug, Ago(1), false);
            Took(store, drug, Ago(2), true);
            Felt(store, maria, Ago(0), 4);
            Felt(store, maria, Ago(2), 5);
            Felt(store, maria, Ago(50), 1);
            session.Login("maria.rossi@example.com", "Paziente1");
            // Each recorded mood can earn its own badge, so popups are closed until none is left.
            for (See(session, "Complimenti!"); session.Screen.Settle().Contains("== BadgePopup");)
                session.Screen.Tap("Complimenti!");
            session.Screen.Tap("imgProfile");
            See(session, "== Settings");
            session.Screen.Tap("Statistiche");

            // The year's mood is (4 + 5 + 1) / 3, printed as a float.
            string screen = See(session, "moodYearLabel: \"3.3333333\"");
            // The week and the month hold only today's 4 and the 5 from two days ago: (4 + 5) / 2
            // = 4.5.
            Assert.Contains("chartMoodWeek: \"=4.5\"", screen);
            Assert.Contains("moodMonthLabel: \"4.5\"", screen);
            // Six adherent days of seven, since only yesterday was missed: 85.7, truncated to 85.
            Assert.Contains("chartAdherenceWeekLabel: \"85%\"", screen);
            // Every day of the month so far but yesterday is adherent: on the 10th, 9 * 100 / 10 =
            // 90%.
            Assert.Contains($"adherencePercentageMonthLabel: \"{(DateTime.Today.Day - 1) * 100 / DateTime.Today.Day}%\"", screen);
            Assert.Contains("adherencePercentageYearLabel: \"16%\"", screen);
            // Italian formatting: a dot groups thousands and a comma separates the decimals.
            Assert.Contains("stepsTxt: \"4.321\"", screen);
            Assert.Contains("kmTxt: \"3,46\"", screen);

            session.Screen.Back();
            See(session, "== Home2");
            session.Screen.Tap("Diario");
            See(session, "== DiaryPage");
            session.Screen.Tap("Settimana");
            See(session, "weekPeriodSelector");
            session.Screen.Tap("moodBar");
            string[] days = Enumerable.Range(1, 7).Select(i => DateTime.Today.AddDays(i - 8).Day.ToString()).ToArray();
            // Today's mood falls outside the seven days charted, so only the 5 from two days ago
            // appears.
            Assert.Contains("Dettaglio umore", See(session, $"chartView: \"ND=0 ND=0 ND=0 ND=0 ND=0 {days[5]}=5 ND=0\""));
            session.Screen.Back();
            See(session, "== DiaryPage");
            session.Screen.Tap("boxesContainer");
            // Six days at 100, with the day two days ago taken and the others unrecorded after
            // sign-up; yesterday, missed, shows as ND=0.
            See(session, $"chartView: \"{string.Join(" ", days.Take(6).Select(d => d + "=100"))} ND=0\"");
        }

        /// <summary>The year's charts: a month's mood averages its days up to today, a day without a mood as 2.5, and a month
        /// of nothing but 2.5 is N.D.; a month's adherence is its fully adherent days over all its days, future ones included.</summary>
        [Fact]
        public void The_year_s_charts_average_each_month_over_all_its_days()
        {
            using var session = new Session();
            Store store = session.Store;
            User maria = store.ByEmail("maria.rossi@example.com");
            // Sign-up 400 days ago places every month of the year after it.
            maria.CreatedAt = DateTime.Today.AddDays(-400);
            Took(store, Therapy(store, maria), Ago(0), false);
            Felt(store, maria, Ago(0), 1);
            session.Login("maria.rossi@example.com", "Paziente1");
            for (See(session, "Complimenti!"); session.Screen.Settle().Contains("== BadgePopup");)
                session.Screen.Tap("Complimenti!");
            session.Screen.Tap("Diario");
            See(session, "== DiaryPage");
            session.Screen.Tap("Anno");
            See(session, "yearPeriodSelector");

            // month is zero-based, to index the chart's twelve entries.
            int month = DateTime.Today.Month - 1, day = DateTime.Today.Day, days = DateTime.DaysInMonth(DateTime.Today.Year, month + 1);
            // Builds the expected twelve-entry chart; a month for which value returns null is
            // expected as "ND=0".
            string Chart(Func<int, string> value) => $"chartView: \"{string.Join(" ", Enumerable.Range(0, 12).Select(i => value(i) ?? "ND=0"))}\"";
            session.Screen.Tap("moodBar");
            // Today's 1 plus 2.5 for each earlier day: on the 10th, (9 * 2.5 + 1) / 10 = 2.35.
            // Other months, all 2.5, are N.D., and the invariant culture prints a dot.
            See(session, Chart(i => i == month ? "GFMAMGLASOND"[i] + "=" + (((day - 1) * 2.5f + 1) / day).ToString(CultureInfo.InvariantCulture) : null));
            session.Screen.Back();
            See(session, "== DiaryPage");
            session.Screen.Tap("boxesContainer");
            // Earlier months count 100; the current month counts the days before today over all
            // its days, so on the 10th of a 30-day month 9 * 100 / 30 = 30, and on the 1st the 0
            // shows as ND=0.
            See(session, Chart(i => i < month || i == month && day > 1 ? "GFMAMGLASOND"[i] + "=" + (i < month ? 100 : (day - 1) * 100 / days) : null));
        }

        /// <summary>
        /// The date the given number of days before today.
        /// </summary>
        static DateOnly Ago(int days) => DateOnly.FromDateTime(DateTime.Today.AddDays(-days));

        /// <summary>The lines of the PDF file that the export page says it saved.</summary>
        static List<string> Exported(Session session)
        {
            // The file name runs from the page's "PDF salvato: " text up to the closing quote, and
            // it is relative to the app's data folder.
            string file = Regex.Match(See(session, "PDF salvato: "), "PDF salvato: ([^\"]+)").Groups[1].Value;
            return PdfLines(Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "Galtadex", file));
        }

        /// <summary>The lines of text that a PDF shows, read through the character maps of its fonts.</summary>
        static List<string> PdfLines(string file)
        {
            var map = new Dictionary<int, char>();
            var lines = new List<string>();
            PdfDocument pdf = PdfReader.Open(file, PdfDocumentOpenMode.ReadOnly);
            // Latin-1 maps each byte to one char, so binary stream content survives the conversion
            // and can be searched as text.
            List<string> streams = pdf.Internals.GetAllObjects().OfType<PdfDictionary>().Where(d => d.Stream != null)
                .Select(d => Encoding.Latin1.GetString(d.Stream.UnfilteredValue)).ToList();
            // Each bfrange entry <start><end><first> maps codes start..end to consecutive
            // characters; <0003><0005><0041> maps 3, 4 and 5 to 'A', 'B' and 'C'. All fonts share
            // one map, so a code read again takes the later mapping.
            foreach (Match m in Regex.Matches(string.Concat(streams.Where(s => s.Contains("beginbfrange"))), @"<(\w{4})><(\w{4})><(\w{4})>"))
                for (int c = Hex(m.Groups[1].Value); c <= Hex(m.Groups[2].Value); c++)
                    map[c] = (char)(Hex(m.Groups[3].Value) + c - Hex(m.Groups[1].Value));
            // Each hex string shown with Tj becomes one line; the whitespace inside it is removed
            // and the rest is read as four-digit glyph codes, and a code absent from the map makes
            // the indexer throw.
            foreach (string content in streams.Where(s => s.Contains(" Tj")))
                foreach (string hex in Regex.Matches(content, @"<([\w\s]+)> Tj").Select(m => Regex.Replace(m.Groups[1].Value, @"\s", "")))
                    lines.Add(new string(Enumerable.Range(0, hex.Length / 4).Select(i => map[Hex(hex.Substring(i * 4, 4))]).ToArray()));
            return lines;
        }

        /// <summary>
        /// Parses a hex string such as "0041" into 65.
        /// </summary>
        static int Hex(string text) => int.Parse(text, NumberStyles.HexNumber);
    }
}
