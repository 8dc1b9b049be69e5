/*
 * Drives the app through a Session whose server store is seeded before login, then checks both the
 * rendered screen text and the store. The first test gives a patient one activity goal and one
 * personal goal. With no step permission, it expects the activity page to list and complete only
 * the activity goal. The second test runs the health connection listener's OnConnected through
 * Screen.Run while a handler on JniPeerMembers.Called records each Java method invoked. It expects
 * exactly a permission check followed by a permission request.
 */
using System;
using System.Collections.Generic;
using Galtadex.Droid;
using Galtadex.Droid.Implementations;
using GaltadexServer;
using Java.Interop;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Jobs 15 and 27: the activity page with its activity goals and steps; the health store's connection and permission request.</summary>
    public class ActivityTests
    {
        [Fact]
        public void Without_the_step_permission_the_activity_page_lists_the_open_activity_goals_and_completes_one()
        {
            using var session = new Session();
            User maria = session.Store.ByEmail("maria.rossi@example.com");
            // Type "activity" is what puts a goal on the activity page, while the "spontaneous"
            // goal added next must stay off it.
            var walk = new Goal { Id = session.Store.NextId(), PatientId = maria.Id, Title = "Camminata", Description = "30 minuti al parco", Type = "activity" };
            session.Store.Goals.Add(walk);
            session.Store.Goals.Add(new Goal { Id = session.Store.NextId(), PatientId = maria.Id, Title = "Leggere un libro", Type = "spontaneous" });
            session.Login("maria.rossi@example.com", "Paziente1");
            session.Screen.WaitFor("== Home2");

            session.Screen.Tap("Attività");

            string screen = session.Screen.WaitFor("30 minuti al parco");
            Assert.Contains("noConnectionLabel: \"Installa l'app Google Fit", screen);
            Assert.DoesNotContain("Ultime attività", screen);
            Assert.DoesNotContain("Leggere un libro", screen);
            session.Screen.Tap("Camminata");
            session.Screen.WaitFor("Hai raggiunto il traguardo?");
            session.Screen.Tap("Sì");
            session.Screen.WaitFor("1 allenamento PER SENTIRSI IN FORMA");
            session.Screen.Tap("Complimenti!");
            Assert.DoesNotContain("Camminata", session.Screen.WaitFor("== Activity"));
            Assert.True(walk.Completed);
            Assert.Empty(maria.Steps);
        }

        [Fact]
        public void The_health_service_connecting_leads_to_the_step_permission_request()
        {
            using var session = new Session();
            var activity = (MainActivity)session.Screen.Activity;
            var calls = new List<string>();
            Action<string> record = calls.Add;
            // The handler is removed in finally, so a failing call does not leave it attached to
            // the static event for later tests.
            JniPeerMembers.Called += record;
            try
            {
                session.Screen.Run(() => new ConnectionListenerCustom(activity).OnConnected());
            }
            finally
            {
                JniPeerMembers.Called -= record;
            }

            // Assert.Equal compares the sequences in order, so the check must come before the
            // request and no other Java method may be called.
            Assert.Equal(new[] { "isPermissionAcquired.(Ljava/util/Set;)Ljava/util/Map;",
                "requestPermissions.(Ljava/util/Set;Landroid/app/Activity;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;" }, calls);
            Assert.False(activity.mPermissionGranted);
        }
    }
}
