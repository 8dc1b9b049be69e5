/*
 * Recomputes the patient's activity badges and level on every call, using stored step data, the
 * profile's total steps and the completed activity goals. ShowActivitiesBadge converts step counts
 * into kilometres and counts the walking and outdoor distance badges. It then passes its running
 * total to LoadCompletedActivitiesGoals, which adds completed goals, derives points and a level,
 * and counts training badges. Each badge group and the level keep an announced count in
 * Application.Current.Properties; when a fresh count exceeds it, a notification is raised and the
 * new count is saved. With addRow set, the same pass also builds the badge rows shown on screen.
 */
namespace Galtadex.Views.Patient
{
	using Galtadex.Controls;
	using Galtadex.Models;
	using Galtadex.Models.WS;
	using Galtadex.Utils;
	using Microcharts;
	using Newtonsoft.Json;
	using Plugin.LocalNotification;
	using Rg.Plugins.Popup.Extensions;
	using SkiaSharp;
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Threading.Tasks;
	using Xamarin.Essentials;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	public partial class GoalsFinish : ContentView
	{
		async void ShowActivitiesBadge(bool addRow, bool justCheckNotifications = false, bool showAll = false)
		{
			// CAMMINATA
			if (Application.Current.Properties.ContainsKey("ActivityDatesList"))
			{
				// Both lists are reloaded from persisted JSON when present; otherwise the lists
				// already held in App are used as they are.
				App.ActivityDatesList = JsonConvert.DeserializeObject<List<string>>(Application.Current.Properties["ActivityDatesList"].ToString());

			}
			if (Application.Current.Properties.ContainsKey("ActivityStepsList"))
			{
				App.ActivityStepsList = JsonConvert.DeserializeObject<List<int>>(Application.Current.Properties["ActivityStepsList"].ToString());

			}

			// GET MAX STEP IN A WEEK
			Int32 max_step_count = 0;
			if (App.ActivityDatesList.Count > 0)
			{
				// Scans by index over the dates list but reads steps at the same index, so
				// ActivityStepsList must hold at least as many entries as ActivityDatesList. The
				// result is the single highest entry, not a sum.
				for (int i = 0; i < App.ActivityDatesList.Count; i++)
				{
					Int32 stepCount = App.ActivityStepsList[i];

					if (stepCount > max_step_count)
					{
						max_step_count = stepCount;
					}
				}
			}
			// Each step counts as 0.0008 km, so dt is the best entry's distance: 12,500 steps
			// gives 10 km.
			float stepKm = 0.0008f;
			float dt = max_step_count * stepKm;

			// activitiesCompleted counts every badge earned in this call, walking and outdoor
			// alike, and later feeds the points total; lastBadge keeps the first threshold met.
			int activitiesCompleted = 0;
			string typeName = "CAMMINATA";
			string lastBadge = "";
			// 42 km
			if (dt >= 42)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("42 KM DI " + typeName, "Hai percorso 42 Km e hai guadagnato la medaglia '42 Km di camminata'", "Maratona", "activity"); }
				// Thresholds are tested from largest down, so only the highest badge reached sets
				// lastBadge; at 10 km the 10, 5, 3 and 2 km badges all count and lastBadge is the
				// 10 km one.
				if (lastBadge == "")
				{
					lastBadge = "42 Km DI " + typeName;
				}
			}
			// 30 km
			if (dt >= 30)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("30 KM DI " + typeName, "Hai percorso 30 Km e hai guadagnato la medaglia '30 Km di camminata'", "30 km", "activity"); }
				if (lastBadge == "")
				{
					lastBadge = "30 Km DI " + typeName;
				}
			}
			// 21 km
			if (dt >= 21)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("21 KM DI " + typeName, "Hai percorso 21 Km e hai guadagnato la medaglia '21 Km di camminata'", "Mezza maratona", "activity"); }
				if (lastBadge == "")
				{
					lastBadge = "21 Km DI " + typeName;
				}
			}
			// 15 km
			if (dt >= 15)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("15 KM DI " + typeName, "Hai percorso 15 Km e hai guadagnato la medaglia '15 Km di camminata'", "15 km", "activity"); }
				if (lastBadge == "")
				{
					lastBadge = "15 Km DI " + typeName;
				}
			}
			// 10 km
			if (dt >= 10)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("10 KM DI " + typeName, "Hai percorso 10 Km e hai guadagnato la medaglia '10 Km di camminata'", "10 km", "activity"); }
				if (lastBadge == "")
				{
					lastBadge = "10 Km DI " + typeName;
				}
			}
			// 5 km
			if (dt >= 5)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("5 KM DI " + typeName, "Hai percorso 5 Km e hai guadagnato la medaglia '5 Km di camminata'", "5 km", "activity"); }
				if (lastBadge == "")
				{
					lastBadge = "5 Km DI " + typeName;
				}
			}
			// 3 km
			if (dt >= 3)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("3 KM DI " + typeName, "Hai percorso 3 Km e hai guadagnato la medaglia '3 Km di camminata'", "3 km", "activity"); }
				if (lastBadge == "")
				{
					lastBadge = "3 Km DI " + typeName;
				}
			}
			// 2 km
			if (dt >= 2)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("2 KM DI " + typeName, "Hai percorso 2 Km e hai guadagnato la medaglia '2 Km di camminata'", "2 km", "activity"); }
				if (lastBadge == "")
				{
					lastBadge = "2 Km DI " + typeName;
				}
			}


			// ActivityBadgeInCammino holds how many walking badges were already announced; it is
			// cast straight to int, so it must have been stored as an int.
			int actInCamminaBadge = 0;
			if (Application.Current.Properties.ContainsKey("ActivityBadgeInCammino"))
			{
				actInCamminaBadge = (int)Application.Current.Properties["ActivityBadgeInCammino"];
			}
			// Only a rise over the stored count notifies, naming just the highest badge even when
			// several were gained at once. CreateNotificationForBadge is async void and not
			// awaited, so the count is saved while its popup and delayed notification are still
			// pending.
			if (activitiesCompleted > actInCamminaBadge)
			{
				CreateNotificationForBadge(lastBadge, "IN CAMMINO", "activity");
				Application.Current.Properties["ActivityBadgeInCammino"] = activitiesCompleted;
				await Application.Current.SavePropertiesAsync();
			}

			// PIÙ PASSI
			string steps = profileResponse.Data.User.TotalSteps;
			int totSteps = 0;
			// A null total counts as zero steps; any other value must be an integer string, since
			// Int32.Parse throws otherwise.
			if (steps != null)
			{
				totSteps = Int32.Parse(steps);
			}

			// Same conversion on the lifetime total: 1,000,000 steps gives 800 km, earning the 650
			// km badge and every smaller one, seven in all.
			float dt2 = totSteps * stepKm;
			// badge_counter counts only outdoor badges for the ActivityBadgePiuPassi comparison,
			// while activitiesCompleted keeps growing from the walking total.
			int badge_counter = 0;
			typeName = "OUTDOOR";
			lastBadge = "";
			// Ext Badge
			if (dt2 >= 1300)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("1300 KM " + typeName, "Hai percorso 1300 Km in totale e hai guadagnato la medaglia '1300 Km Outdoor'", "1300 km lunghezza Italia", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "1300 Km Outdoor";
				}
			}
			// Ext Badge
			if (dt2 >= 650)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("650 KM " + typeName, "Hai percorso 650 Km in totale e hai guadagnato la medaglia '650 Km Outdoor'", "650 km mezza distanza Italia", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "650 Km Outdoor";
				}
			}
			// 250 Km
			if (dt2 >= 250)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("250 KM " + typeName, "Hai percorso 250 Km in totale e hai guadagnato la medaglia '250 Km Outdoor'", "250 km", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "250 Km Outdoor";
				}
			}
			// 100 Km
			if (dt2 >= 100)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("100 KM " + typeName, "Hai percorso 100 Km in totale e hai guadagnato la medaglia '100 Km Outdoor'", "100 km", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "100 Km Outdoor";
				}
			}
			// 50 Km
			if (dt2 >= 50)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("50 KM " + typeName, "Hai percorso 50 Km in totale e hai guadagnato la medaglia '50 Km Outdoor'", "50 km", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "50 Km Outdoor";
				}
			}
			// 25 Km
			if (dt2 >= 25)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("25 KM " + typeName, "Hai percorso 25 Km in totale e hai guadagnato la medaglia '25 Km Outdoor'", "25 km", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "25 Km Outdoor";
				}
			}
			// 10 Km
			if (dt2 >= 10)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("10 KM " + typeName, "Hai percorso 10 Km in totale e hai guadagnato la medaglia '10 Km Outdoor'", "10 km", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "10 Km Outdoor";
				}
			}
			// 5 Km
			if (dt2 >= 5)
			{
				activitiesCompleted++;
				if (addRow)
				{ AddBadgeRow("5 KM " + typeName, "Hai percorso 5 Km in totale e hai guadagnato la medaglia '5 Km Outdoor'", "5 km", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "5 Km Outdoor";
				}
			}
			int actAnaPassBadge = 0;
			if (Application.Current.Properties.ContainsKey("ActivityBadgePiuPassi"))
			{
				actAnaPassBadge = (int)Application.Current.Properties["ActivityBadgePiuPassi"];
			}
			// As with walking, a count above ActivityBadgePiuPassi raises one notification for the
			// highest outdoor badge and stores the new count.
			if (badge_counter > actAnaPassBadge)
			{
				CreateNotificationForBadge(lastBadge, "BENESSERE", "activity");
				Application.Current.Properties["ActivityBadgePiuPassi"] = badge_counter;
				await Application.Current.SavePropertiesAsync();
			}

			// Hands over the combined badge total; this call is not awaited, because the target is
			// async void.
			LoadCompletedActivitiesGoals(addRow, activitiesCompleted, justCheckNotifications, showAll);
		}

		/// <summary>
		/// Adds completed activity goals to the badge total, turns it into points and a level, and,
		/// when rows or notifications are wanted, counts training badges and updates the counter
		/// label.
		/// </summary>
		async void LoadCompletedActivitiesGoals(bool addRow, int activitiesCompleted, bool justCheckNotifications, bool showAll = false)
		{
			// IN FORMA
			GoalsListResponse goalsResponse = await ApiManager.GetGoalsList(patientId, "activity");
			// counter holds only the completed goals and drives the training thresholds below;
			// activitiesCompleted also grows by one for each of them.
			int counter = 0;
			// On a failed request no goals are counted, but the level and badge steps still run
			// with the total passed in.
			if (goalsResponse.IsSuccessful())
			{
				foreach (var goal in goalsResponse.Data.Goals)
				{
					if (goal.Completed)
					{
						counter++;
						activitiesCompleted++;
						if (addRow)
						{ AddBadgeRow("PER SENTIRSI IN FORMA", goal.Title, goal.Description, "activity"); }
					}
				}
			}

			// Take completedActivitiesNum * 5 => get the amount of points gained:
			// according to the leveling system, now any activity completed gives 5 point / 1 activity started, so that means
			// completedActivitiesNum * 5 = points gained
			int totPointsGained = (activitiesCompleted * 5);

			// Read previous level
			int previousLevel = 0;
			// ActivityLevel holds the highest level already announced, in the form
			// GetLevelForPoints returns, which the texts show plus one.
			if (Application.Current.Properties.ContainsKey("ActivityLevel"))
			{
				previousLevel = (int)Application.Current.Properties["ActivityLevel"];
			}

			// Calculate current level
			int currentLevel = GetLevelForPoints(totPointsGained);
			// Example: 4 walking badges, 3 outdoor badges and 3 completed goals make
			// activitiesCompleted 10, so 50 points; a notification follows only if the resulting
			// level is above the stored one.
			if (currentLevel > previousLevel)
			{
				CreateNotificationForLevelUp(currentLevel, "Attività");
				Application.Current.Properties["ActivityLevel"] = currentLevel;
				await Application.Current.SavePropertiesAsync();
			}

			// With both addRow and justCheckNotifications false the call stops here, so it updates
			// only the level; training badges, their notification and the counter label are left
			// untouched.
			if (!justCheckNotifications && !addRow)
			{
				return;
			}

			// Show label of the current level
			if (!showAll)
			{
				// The stored level is shown plus one, so level 0 reads as Livello 1.
				if (addRow)
				{
					pointsTxt.Text = "Attività: Livello " + (currentLevel + 1).ToString();
				}
			}

			// BADGE: //POINT LEVEL //FUN LEVEL //OTHERS e +PASSI SI CALCOLANO IN ALTRI METODI
			int badge_counter = 0;
			string lastBadge = "";
			// Training thresholds run from 100 down to 1, so lastBadge ends as the highest
			// reached; with 3 completed goals the 3 and 1 badges count and badge_counter is 2.
			if (counter >= 100)
			{
				if (addRow)
				{ AddBadgeRow("100 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 100 allenamenti e hai guadagnato la medaglia '100 allenamenti Per sentirsi in forma'", "100 allenamenti", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "100 allenamenti PER SENTIRSI IN FORMA";
				}
			}
			if (counter >= 50)
			{
				if (addRow)
				{ AddBadgeRow("50 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 50 allenamenti e hai guadagnato la medaglia '50 allenamenti Per sentirsi in forma'", "50 allenamenti", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "50 allenamenti PER SENTIRSI IN FORMA";
				}
			}
			if (counter >= 25)
			{
				if (addRow)
				{ AddBadgeRow("25 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 25 allenamenti e hai guadagnato la medaglia '25 allenamenti Per sentirsi in forma'", "25 allenamenti", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "25 allenamenti PER SENTIRSI IN FORMA";
				}
			}
			if (counter >= 20)
			{
				if (addRow)
				{ AddBadgeRow("20 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 20 allenamenti e hai guadagnato la medaglia '20 allenamenti Per sentirsi in forma'", "20 allenamenti", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "20 allenamenti PER SENTIRSI IN FORMA";
				}
			}
			if (counter >= 10)
			{
				if (addRow)
				{ AddBadgeRow("10 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 10 allenamenti e hai guadagnato la medaglia '10 allenamenti Per sentirsi in forma'", "10 allenamenti", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "10 allenamenti PER SENTIRSI IN FORMA";
				}
			}
			if (counter >= 5)
			{
				if (addRow)
				{ AddBadgeRow("5 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 5 allenamenti e hai guadagnato la medaglia '5 allenamenti Per sentirsi in forma'", "5 allenamenti", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "5 allenamenti PER SENTIRSI IN FORMA";
				}
			}
			if (counter >= 3)
			{
				if (addRow)
				{ AddBadgeRow("3 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 3 allenamenti e hai guadagnato la medaglia '3 allenamenti Per sentirsi in forma'", "3 allenamenti", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "3 allenamenti PER SENTIRSI IN FORMA";
				}
			}
			if (counter >= 1)
			{
				if (addRow)
				{ AddBadgeRow("1 allenamento PER SENTIRSI IN FORMA", "Hai fatto 1 allenamento e hai guadagnato la medaglia '1 allenamento Per sentirsi in forma'", "1 allenamento", "activity"); }
				badge_counter++;
				if (lastBadge == "")
				{
					lastBadge = "1 allenamento PER SENTIRSI IN FORMA";
				}
			}
			int actSpontBadge = 0;
			if (Application.Current.Properties.ContainsKey("SpontBadgeInForma"))
			{
				actSpontBadge = (int)Application.Current.Properties["SpontBadgeInForma"];
			}
			// SpontBadgeInForma holds the training badges already announced; a larger count
			// notifies once and stores the new count.
			if (badge_counter > actSpontBadge)
			{
				CreateNotificationForBadge(lastBadge, "PER SENTIRSI IN FORMA", "activity");
				Application.Current.Properties["SpontBadgeInForma"] = badge_counter;
				await Application.Current.SavePropertiesAsync();
			}

			// Shows training badges plus the running total; in the example above that is 2 + 10 =
			// 12.
			num_activity.Text = (badge_counter + activitiesCompleted).ToString();
			// With showAll the spontaneous goals are loaded next, passing true for every argument.
			if(showAll)
			{
				LoadCompletedSpontaneousGoals(true, true, true);
			}
		}

		/// <summary>
		/// Announces a level in two ways with the same text: an AddGoalNotificEvent message from
		/// the App instance carrying a BoxNewsHomepage, and an immediate local notification.
		/// levelNum arrives in stored form and is raised by one for display.
		/// </summary>
		void CreateNotificationForLevelUp(int levelNum, string categoryName)
		{
			levelNum = (levelNum + 1);
			// The current user supplies the first name, which must be non-null for ToTitleCase.
			User user = AppDataUtils.GetCurrentUser();

			BoxNewsHomepage boxNotification = new BoxNewsHomepage();
			boxNotification.SetText("Molto bene " + ToTitleCase(user.Firstname) + "! Hai raggiunto il livello " + levelNum.ToString() + " nella categoria " + categoryName, "");
			MessagingCenter.Send((App)Application.Current, "AddGoalNotificEvent", boxNotification);

			// Local NOT
			string desc = "Molto bene " + ToTitleCase(user.Firstname) + "! Hai raggiunto il livello " + levelNum.ToString() + " nella categoria " + categoryName;

			NotificationRequest request = new NotificationRequest
			{
				Title = "Galtadex",
				Description = desc,
				ReturningData = "goal",
				NotifyTime = System.DateTime.Now
			};
			NotificationCenter.Current.Show(request);
		}

		private string ToTitleCase(string str)
		{
			// Lowercases first because TextInfo.ToTitleCase leaves words written entirely in upper
			// case unchanged; this way ABC becomes Abc.
			return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());
		}

		/// <summary>
		/// Saves today's date under DateLastGoalReached, shows the badge popup, then waits a random
		/// delay before posting a local notification. Callers do not await it, so calls from one
		/// pass overlap.
		/// </summary>
		async void CreateNotificationForBadge(string medalName, string badgeName, String badgeType)
		{
			// Arricchimento #27: Registrazione data di raggiungimento di un traguardo per gestire Story Trigger Traguardo
			Application.Current.Properties["DateLastGoalReached"] = DateTime.Now.Date;
			await Application.Current.SavePropertiesAsync();

			// Open popup
			await Navigation.PushPopupAsync(new Views.Popup.BadgePopup("Complimenti!", "Hai ottenuto la medaglia \"" + medalName + "\"", badgeType));

			// Local NOT
			Random rnd = new Random();
			// Random.Next excludes the upper bound, so the delay is 125 to 4999 ms.
			int delay = rnd.Next(125, 5000);

			await Task.Delay(delay);

			// The id is 154 plus the delay, giving 279 to 5153, so badges announced in one pass
			// get different ids unless their delays match.
			NotificationRequest request = new NotificationRequest
			{
				NotificationId = 154 + delay,
				Title = "Galtadex",
				Description = "Complimenti! Hai ottenuto la medaglia \"" + medalName + "\"",
				ReturningData = "goal",
				NotifyTime = System.DateTime.Now
			};
			NotificationCenter.Current.Show(request);

		}
	}
}
