/*
 * Checks goals through the patient's screens and the server store. The first test adds a personal
 * goal from the goals page, reaches it, and follows it to the reached list and the
 * personal-activities level. The second test seeds points, completed goals, a daily drug and three
 * days of taken doses before login. It then waits for the medals and level message the app shows
 * on start, for the points it writes back, and for the reached goal that a notification leads to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GaltadexServer;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Job 17: goals to reach, goals reached, badges and levels.</summary>
    public class GoalsTests
    {
        [Fact]
        public void A_personal_goal_needs_a_title_is_added_then_reached_and_listed_among_the_reached_ones()
        {
            using var session = new Session();
            session.Login("maria.rossi@example.com", "Paziente1");
            session.Screen.WaitFor("== Home2");
            session.Screen.Tap("Traguardi");
            session.Screen.Tap("Aggiungi traguardi");
            session.Screen.WaitFor("== PopupAddGoal");
            session.Screen.Tap("Salva");
            session.Screen.WaitFor("[alert] Errore: Inserisci un titolo");
            session.Screen.Answer("CHIUDI");
            session.Screen.Type("titleLabel", "Leggere un libro");
            session.Screen.Type("descrLabel", "Un capitolo al giorno");
            session.Screen.Tap("Salva");
            session.Screen.WaitFor("titleTxt: \"Leggere un libro\"");
            Goal goal = session.Store.Goals.Single();
            // A goal added from this popup is stored as "spontaneous" and not completed.
            Assert.Equal(("spontaneous", false), (goal.Type, goal.Completed));

            session.Screen.Tap("Leggere un libro");
            session.Screen.WaitFor("Hai raggiunto il traguardo?");
            session.Screen.Tap("Sì");
            // Both conditions are needed, because the title vanishing alone would also match a
            // screen that is not the goals page.
            session.Screen.WaitUntil(s => s.Contains("== Goals") && !s.Contains("Leggere un libro"), "the goal gone from the list");
            Assert.True(goal.Completed);

            session.Screen.Tap("Raggiunti");
            session.Screen.WaitUntil(s => s.Contains("dateTxt: \"Leggere un libro\"") && s.Contains("num_spont: \"1\""), "the reached goal and its count");
            session.Screen.Tap("sl_spont");
            // One reached personal goal gives level 1 in that category.
            session.Screen.WaitFor("pointsTxt: \"Attività personali: Livello 1\"");
        }

        [Fact]
        public void Levels_and_badges_come_from_the_stored_points_goals_and_adherence_and_the_points_are_sent_back()
        {
            using var session = new Session();
            Store s = session.Store;
            User maria = s.ByEmail("maria.rossi@example.com");
            maria.GamificationData.MoodExperiencePoints = 32;
            foreach (string title in new[] { "Uno", "Due" })
                s.Goals.Add(new Goal { Id = s.NextId(), PatientId = maria.Id, Title = title, Type = "spontaneous", Completed = true });
            // One dose at 08:00 on every weekday, started five days ago; the loop below marks the
            // last three days as taken.
            var drug = new PatientDrug { Id = s.NextId(), PatientId = maria.Id, Drug = s.Seed.Drugs[0], StartDate = DateOnly.FromDateTime(DateTime.Today.AddDays(-5)),
                Days = new[] { "monday", "tuesday", "wednesday", "thursday", "friday", "saturday", "sunday" }.ToDictionary(d => d, d => new List<DoseTime> { new DoseTime { Dose = "1", Time = "08:00" } }) };
            maria.PatientDrugs.Add(drug);
            for (int day = 1; day <= 3; day++)
                s.Adherences.Add(new Adherence { Id = s.NextId(), PatientDrug = drug, Date = DateOnly.FromDateTime(DateTime.Today.AddDays(-day)), Times = { new Take { Time = "08:00", Taken = true } } });
            session.Login("maria.rossi@example.com", "Paziente1");

            foreach (string medal in new[] { "2 ATTIVITA' PERSONALI", "3 giorni di ADESIONE AL TRATTAMENTO" })
                session.Screen.WaitFor($"Complimenti! Hai ottenuto la medaglia \"{medal}\"");
            session.Screen.WaitFor("Molto bene Maria! Hai raggiunto il livello 2 nella categoria Umore");
            // The test expects the app to write back 30 mood points and 4 therapy points, from the
            // 32 mood points seeded.
            session.Screen.WaitUntil(_ => (maria.GamificationData.MoodExperiencePoints, maria.GamificationData.TherapyExperiencePoints) == (30, 4), "the points sent");
            session.Screen.Tap("Complimenti!");
            // Settle between the two taps lets the screen finish changing before the second tap.
            session.Screen.Settle();
            session.Screen.Tap("Complimenti!");
            session.Screen.WaitFor("== Home2");
            // The first notification leads to the reached goals, where the seeded goal "Due" is
            // listed.
            session.Screen.TapNotification(0);
            session.Screen.WaitFor("dateTxt: \"Due\"");
        }
    }
}
