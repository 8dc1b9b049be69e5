using System;
using System.Linq;
using System.Threading;
using GaltadexServer;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Job 17: goals to reach, goals reached, badges and levels.</summary>
    public class GoalsTests
    {
        [Fact]
        public void A_personal_goal_is_added_then_reached_and_listed_among_the_reached_ones()
        {
            using var session = new Session();
            session.Login("maria.rossi@example.com", "Paziente1");
            session.Screen.WaitFor("== Home2");
            session.Screen.Tap("Traguardi");
            session.Screen.Tap("Aggiungi traguardi");
            session.Screen.WaitFor("== PopupAddGoal");
            session.Screen.Type("titleLabel", "Leggere un libro");
            session.Screen.Type("descrLabel", "Un capitolo al giorno");
            session.Screen.Tap("Salva");
            session.Screen.WaitFor("titleTxt: \"Leggere un libro\"");
            Goal goal = session.Store.Goals.Single();
            Assert.Equal(("spontaneous", false), (goal.Type, goal.Completed));

            session.Screen.Tap("Leggere un libro");
            session.Screen.WaitFor("Hai raggiunto il traguardo?");
            session.Screen.Tap("Sì");
            session.Screen.WaitUntil(s => s.Contains("== Goals") && !s.Contains("Leggere un libro"), "the goal gone from the list");
            Assert.True(goal.Completed);

            session.Screen.Tap("Raggiunti");
            string screen = session.Screen.WaitFor("dateTxt: \"Leggere un libro\"");
            Assert.Contains("num_spont: \"1\"", screen);
            Assert.Contains("pointsTxt: \"Attività personali: Livello 1\"", screen);
        }

        [Fact]
        public void Levels_and_badges_come_from_the_stored_points_and_goals_and_the_points_are_sent_back()
        {
            Thread.Sleep(4500); // the app of the test before sends its points 4 s after its goals page starts
            using var session = new Session();
            User maria = session.Store.ByEmail("maria.rossi@example.com");
            maria.GamificationData.MoodExperiencePoints = 32;
            foreach (string title in new[] { "Uno", "Due" })
                session.Store.Goals.Add(new Goal { Id = session.Store.NextId(), PatientId = maria.Id, Title = title, Type = "spontaneous", Completed = true });
            session.Login("maria.rossi@example.com", "Paziente1");

            string screen = session.Screen.WaitFor("Complimenti! Hai ottenuto la medaglia \"2 ATTIVITA' PERSONALI\"");
            Assert.Contains("== BadgePopup", screen);
            session.Screen.WaitFor("Molto bene Maria! Hai raggiunto il livello 2 nella categoria Umore");
            session.Screen.WaitUntil(_ => maria.GamificationData.MoodExperiencePoints == 30, "the mood points sent");
            session.Screen.Tap("Complimenti!");
            session.Screen.WaitFor("boxTxt: \"Molto bene Maria! Hai raggiunto il livello 2 nella categoria Umore\"");
            session.Screen.TapNotification(0);
            session.Screen.WaitFor("dateTxt: \"Due\"");
        }
    }
}
