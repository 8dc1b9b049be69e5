/*
 * Computes a patient's gamification levels and badges in three areas (mood tracking, app use and
 * self-created goals) and writes them into this view. Each area first turns server data into
 * experience points and a level at 30 points per level. It then counts the badges whose thresholds
 * are met, testing from the highest threshold down. A level-up or badge notification is raised
 * only when the value exceeds the one persisted under a key in Application.Current.Properties, and
 * the new value is saved at once. With showAll set, ShowMoodBadge chains into ShowAdherenceBadge
 * and ShowAppBadge chains into ShowActivitiesBadge, and LoadCompletedSpontaneousGoals fills
 * num_total.
 */
using System;
using System.Globalization;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Xamarin.Forms;

namespace Galtadex.Views.Patient
{
    public partial class GoalsFinish : ContentView
    {
        /// <summary>
        /// addRow adds badge rows to the view, justCheckNotifications allows badge counting and
        /// notifications without rows, and showAll suppresses the level text and chains to the next
        /// section. Because the method is async void, a caller resumes at its first await and
        /// cannot wait for it to finish or observe its exceptions.
        /// </summary>
        private async void ShowMoodBadge(bool addRow, bool justCheckNotifications = false, bool showAll = false)
        {
            // The query window runs from the fixed start date to January 1 of the year after the
            // current one: if the current year is Y, endDate becomes the string for Y+1.
            var startDate = DateTime.Now.ToString("yyyy");
            // startDateTime is needed only to step one year forward with AddYears, so a year
            // rollover is handled by DateTime rather than by string arithmetic.
            DateTime startDateTime = DateTime.ParseExact(startDate + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime nextYearDateTime = startDateTime.AddYears(1);
            string endDate = nextYearDateTime.ToString("yyyy");
            // dateStartDate must match the start string in the request below, so the streak scans
            // cover exactly the days the server was asked for.
            DateTime dateStartDate = DateTime.ParseExact("2019-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime dateEndDate = DateTime.ParseExact(endDate + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);

            // maxDays stays 0 if the mood request fails, so no streak badge is counted in that
            // case and the method still goes on to the survey section.
            var maxDays = 0;
            // Both bounds go to the service as yyyy-MM-dd strings, the same format GetMoodForDay
            // uses to match entries.
            MoodListResponse response = await ApiManager.GetMoodsWithEndDate(patientId.ToString(), "2019-01-01", endDate + "-01-01");
            if (response.IsSuccessful())
            {
                // Ratings of 3 or more count toward the current streak that earns bonus points.
                // This is stricter than the threshold of 1 used for the streak badges below.
                var refValue = 3;//ritengo che sia abbastanza umore buono > 3
                // The scan starts on the last day of the current year and walks backward. Future
                // days read as 0 and are skipped, so the streak effectively ends at today. A day
                // with a rating below 3 ends the count.
                var lastConsecutiveDays = GetLastConsecutiveGoodMoodForPatient(response, dateStartDate, dateEndDate.AddDays(-1), refValue);

                // With 40 stored mood points and a current streak of 5, the result is 40 + 2*(5-1)
                // = 48. A streak of 0 gives 40 - 2 = 38.
                int calculatedPoints = GetCalculatedPoints(profileResponse.Data.User.GamificationData.MoodExperiencePoints, lastConsecutiveDays);
                mood_experience_points = calculatedPoints;

                var userLevel = 0;
                // A missing key means no level has been recorded yet, so any level above 0
                // triggers the first notification.
                if (Application.Current.Properties.ContainsKey("MoodLevel")) userLevel = (int)Application.Current.Properties["MoodLevel"];

                // 48 points give level 48 / 30 = 1, which the text below shows as "Livello 2"
                // because levels are displayed one-based.
                int currentLevel = GetLevelForPoints(calculatedPoints);
                // Only a rise above the stored level notifies. A lower computed level leaves the
                // stored value unchanged, so a later climb back to it does not notify again.
                if (currentLevel > userLevel)
                {
                    //ho superato il mio level, creo la notifica
                    CreateNotificationForLevelUp(currentLevel, "Umore");
                    Application.Current.Properties["MoodLevel"] = currentLevel;
                    // Saving right after the notification keeps the same level-up from being
                    // announced on the next run.
                    await Application.Current.SavePropertiesAsync();
                }

                // With both flags false, the method stops after updating points and level: no
                // badge rows, badge notifications or num_mood update.
                if (!justCheckNotifications && !addRow)
                {
                    //devo solo mostrare il livello per il riferimento e NON ho nuovi badge.
                    return;
                }

                // When called through showAll, pointsTxt is left alone so each section in the
                // chain does not overwrite it.
                if (!showAll)
                {
                    //se chiamo a fine onboarding, non devo eseguire (mi basta solo il controllo su quella riga)
                    if (addRow) pointsTxt.Text = "Umore: Livello " + (currentLevel + 1);
                }
                // With refValue 1, any reported rating extends the run and days without an entry
                // neither extend nor break it. The whole window up to the end of the current year
                // is scanned.
                maxDays = GetMaxMoodForPatient(response, dateStartDate, dateEndDate, 1, "maxDays");
                // The count of good-mood days is computed here but its return value is discarded.
                GetMaxMoodForPatient(response, dateStartDate, dateEndDate, 1, "timesGoodMood");
            }
            int badgeCounter = 0;
            string latestBadge = "";
            // The thresholds are cumulative and tested from highest to lowest. A best streak of 12
            // days passes 10, 5, 3 and 2, giving four badges, with the 10-day title as
            // latestBadge.
            if (maxDays >= 100)
            {
                //medaglia 100 giorni
                if (addRow) AddBadgeRow("100 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 100 volte e hai guadagnato la medaglia '100 giorni consecutivi Oggi come ti senti'", "100 giorni", "mood");
                badgeCounter++;
                // latestBadge is filled only by the first (highest) threshold met, so the
                // notification names the best badge earned.
                if (latestBadge == "")
                {
                    latestBadge = "100 giorni consecutivi OGGI COME TI SENTI";
                }
            }

            if (maxDays >= 50)
            {
                //medaglia 50 giorni
                if (addRow) AddBadgeRow("50 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 50 volte e hai guadagnato la medaglia '50 giorni consecutivi Oggi come ti senti'", "50 giorni", "mood");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "50 giorni consecutivi OGGI COME TI SENTI";
                }
            }

            if (maxDays >= 30)
            {
                //medaglia 30 giorni
                if (addRow) AddBadgeRow("30 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 30 volte e hai guadagnato la medaglia '30 giorni consecutivi Oggi come ti senti'", "30 giorni", "mood");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "30 giorni consecutivi OGGI COME TI SENTI";
                }
            }

            if (maxDays >= 15)
            {
                //medaglia 15 giorni
                if (addRow) AddBadgeRow("15 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 15 volte e hai guadagnato la medaglia '15 giorni consecutivi Oggi come ti senti'", "15 giorni", "mood");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "15 giorni consecutivi OGGI COME TI SENTI";
                }
            }

            if (maxDays >= 10)
            {
                //medaglia 10 giorni
                if (addRow) AddBadgeRow("10 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 10 volte e hai guadagnato la medaglia '10 giorni consecutivi Oggi come ti senti'", "10 giorni", "mood");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "10 giorni consecutivi OGGI COME TI SENTI";
                }
            }

            if (maxDays >= 5)
            {
                //medaglia 5 giorni
                if (addRow) AddBadgeRow("5 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 5 volte e hai guadagnato la medaglia '5 giorni consecutivi Oggi come ti senti'", "5 giorni", "mood");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "5 giorni consecutivi OGGI COME TI SENTI";
                }
            }

            if (maxDays >= 3)
            {
                //medaglia 3 giorni
                if (addRow) AddBadgeRow("3 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 3 volte e hai guadagnato la medaglia '3 giorni consecutivi Oggi come ti senti'", "3 giorni", "mood");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "3 giorni consecutivi OGGI COME TI SENTI";
                }
            }

            if (maxDays >= 2)
            {
                //medaglia 2 giorni
                if (addRow) AddBadgeRow("2 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 2 volte e hai guadagnato la medaglia '2 giorni consecutivi Oggi come ti senti'", "2 giorni", "mood");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "2 giorni consecutivi OGGI COME TI SENTI";
                }
            }
            
            // badgeCounter2 keeps the streak-badge count because badgeCounter is reset and reused
            // for the survey badges.
            var badgeCounter2 = badgeCounter;

            var lastBadgeMoodMyWay = 0;
            if (Application.Current.Properties.ContainsKey("MoodBadgeMyWay")) lastBadgeMoodMyWay = (int)Application.Current.Properties["MoodBadgeMyWay"];
            // The notification fires only when the count exceeds the stored one. Going from 3
            // stored to 4 earned announces only the highest badge, not each new one.
            if (badgeCounter > lastBadgeMoodMyWay)
            {
                CreateNotificationForBadge(latestBadge, "OGGI COME TI SENTI", "mood");
                Application.Current.Properties["MoodBadgeMyWay"] = badgeCounter;
                await Application.Current.SavePropertiesAsync();
            }
            // Resetting here means the survey group is compared against its own stored key,
            // independent of the streak badges.
            badgeCounter = 0;

            #region related survey
            //for each survey related to mood, controllo se sono stati raggiunti dei milestone
            SurveysListResponse surveysResponse = await ApiManager.GetSurveysList(patientId);
            // If the survey request fails, badgeCounter stays 0, no survey notification is raised
            // and num_mood shows only the streak badges.
            if (surveysResponse.IsSuccessful())
            {
                // The count is every survey in the returned list, with no filtering by type or
                // date.
                var relative_surveys_count = surveysResponse.Data.Surveys.Count;
                // Cleared so the survey notification names a survey badge rather than the last
                // streak badge.
                latestBadge = "";
                // Same descending, cumulative pattern: 7 surveys pass 5, 3 and 1, giving three
                // badges with the 5-times title as latestBadge.
                if (relative_surveys_count >= 25)
                {
                    //medaglia 25 volte
                    if (addRow) AddBadgeRow("25 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 25 volte e hai guadagnato la medaglia 'Raccontami di te 25 volte'", "25 volte", "mood");
                    badgeCounter++;
                    if (latestBadge == "")
                    {
                        latestBadge = "25 volte RACCONTAMI DI TE";
                    }
                }

                if (relative_surveys_count >= 20)
                {
                    //medaglia 20 volte
                    if (addRow) AddBadgeRow("20 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 20 volte e hai guadagnato la medaglia 'Raccontami di te 20 volte'", "20 volte", "mood");
                    badgeCounter++;
                    if (latestBadge == "")
                    {
                        latestBadge = "20 volte RACCONTAMI DI TE";
                    }
                }

                if (relative_surveys_count >= 15)
                {
                    //medaglia 15 volte
                    if (addRow) AddBadgeRow("15 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 15 volte e hai guadagnato la medaglia 'Raccontami di te 15 volte'", "15 volte", "mood");
                    badgeCounter++;
                    if (latestBadge == "")
                    {
                        latestBadge = "15 volte RACCONTAMI DI TE";
                    }
                }

                if (relative_surveys_count >= 12)
                {
                    //medaglia 12 volte
                    if (addRow) AddBadgeRow("12 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 12 volte e hai guadagnato la medaglia 'Raccontami di te 12 volte'", "12 volte", "mood");
                    badgeCounter++;
                    if (latestBadge == "")
                    {
                        latestBadge = "12 volte RACCONTAMI DI TE";
                    }
                }

                if (relative_surveys_count >= 10)
                {
                    //medaglia 10 volte
                    if (addRow) AddBadgeRow("10 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 10 volte e hai guadagnato la medaglia 'Raccontami di te 10 volte'", "10 volte", "mood");
                    badgeCounter++;
                    if (latestBadge == "")
                    {
                        latestBadge = "10 volte RACCONTAMI DI TE";
                    }
                }

                if (relative_surveys_count >= 5)
                {
                    //medaglia 5 volte
                    if (addRow) AddBadgeRow("5 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 5 volte e hai guadagnato la medaglia 'Raccontami di te 5 volte'", "5 volte", "mood");
                    badgeCounter++;
                    if (latestBadge == "")
                    {
                        latestBadge = "5 volte RACCONTAMI DI TE";
                    }
                }

                if (relative_surveys_count >= 3)
                {
                    //medaglia 3 volte
                    if (addRow) AddBadgeRow("3 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 3 volte e hai guadagnato la medaglia 'Raccontami di te 3 volte'", "3 volte", "mood");
                    badgeCounter++;
                    if (latestBadge == "")
                    {
                        latestBadge = "3 volte RACCONTAMI DI TE";
                    }
                }

                if (relative_surveys_count >= 1)
                {
                    //medaglia 1 volta
                    if (addRow) AddBadgeRow("1 volta RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 1 volta e hai guadagnato la medaglia 'Raccontami di te 1 volta'", "1 volta", "mood");
                    badgeCounter++;
                    if (latestBadge == "")
                    {
                        latestBadge = "1 volta RACCONTAMI DI TE";
                    }
                }

                var lastBadgeMoodAboutYou = 0;
                if (Application.Current.Properties.ContainsKey("MoodBadgeAboutYou")) lastBadgeMoodAboutYou = (int)Application.Current.Properties["MoodBadgeAboutYou"];
                // The survey badge count is tracked under its own key, so streak and survey
                // notifications fire independently.
                if (badgeCounter > lastBadgeMoodAboutYou)
                {
                    CreateNotificationForBadge(latestBadge, "RACCONTAMI DI TE", "mood");
                    Application.Current.Properties["MoodBadgeAboutYou"] = badgeCounter;
                    await Application.Current.SavePropertiesAsync();
                }

            }
            #endregion

            // num_mood shows streak badges plus survey badges. Each stored key holds only its own
            // group's count.
            num_mood.Text = "" + (badgeCounter+badgeCounter2);

            // Only the showAll path chains on, and it passes all three flags as true so the next
            // section adds rows and checks notifications.
            if (showAll) ShowAdherenceBadge(true, true, true);
        }

        /// <summary>
        /// Counts the current run of days rated at or above refValue, walking backward from
        /// dateEndDate. Days with no entry or in the future read as 0 and are skipped, and the
        /// first lower rating stops the walk. Reading back from the end: future (skip), 4, missing
        /// (skip), 3, then 2 gives 2.
        /// </summary>
        private int GetLastConsecutiveGoodMoodForPatient(MoodListResponse response, DateTime dateStartDate, DateTime dateEndDate, int refValue)
        {
            int count = 0;

            // The strict comparison stops before dateStartDate itself, so that first day is never
            // examined. A run reaching back to it is returned by the final return.
            for (DateTime date = dateEndDate.Date; date.Date > dateStartDate; date = date.AddDays(-1))
            {
                // Each day triggers a full linear scan of the mood list, so cost grows with days
                // times entries.
                int moodVal = GetMoodForDay(response.Data, date.ToString("yyyy-MM-dd"));
                if (moodVal >= refValue)
                    count++;
                else if (moodVal == 0)
                    continue;
                else
                    return count;
            }
            return count;
        }
        /// <summary>
        /// Scans forward from dateStartDate up to, but not including, dateEndDate, tracking the
        /// longest run of ratings at or above refValue and the total number of such days.
        /// whatReturn picks which one comes back, and any other string returns the total.
        /// </summary>
        internal static int GetMaxMoodForPatient(MoodListResponse response, DateTime dateStartDate, DateTime dateEndDate, int refValue,
            string whatReturn)
        {
            int maxConsecutiveDays = 0;
            int currentConsecutiveDays = 0;
            int timesGoodMoodReported = 0;
            for (DateTime date = dateStartDate; date.Date < dateEndDate.Date; date = date.AddDays(1))
            {
                int moodVal = GetMoodForDay(response.Data, date.ToString("yyyy-MM-dd"));
                if (moodVal >= refValue) //>= 1 perchè ritengo equivalente considerare umore "male/triste/depressa" qualsiasi critical level segnalato dalla survey
                {
                    // The total counts every qualifying day, including those in runs shorter than
                    // the best one.
                    timesGoodMoodReported++;
                    currentConsecutiveDays++;
                    // The maximum is updated on every qualifying day, so a run still open when the
                    // loop ends is already counted.
                    if (currentConsecutiveDays > maxConsecutiveDays)
                        maxConsecutiveDays = currentConsecutiveDays;
                }
                else if (moodVal == 0)
                {
                    // A missing or future day neither extends nor resets the run: ratings 2,
                    // missing, 3 yield a run of 2.
                    continue;
                }
                else
                {
                    // Only a nonzero rating below refValue resets the run. With refValue 1, only a
                    // negative rating gets here.
                    currentConsecutiveDays = 0;
                    continue;
                }
            }

            // The selector is compared by exact, case-sensitive string value.
            if (whatReturn == "maxDays")
                return maxConsecutiveDays;
            else if (whatReturn == "timesGoodMood")
                return timesGoodMoodReported;

            return timesGoodMoodReported;
        }

        /// <summary>
        /// Returns the rating recorded for a yyyy-MM-dd day, or 0 for a day after the current
        /// moment or a day with no entry. A stored rating of 0 reads the same as a missing one.
        /// </summary>
        private static int GetMoodForDay(MoodListData allMoods, string day)
        {
            DateTime dayData = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            // Today parses to midnight, which is not after DateTime.Now, so today's entry is still
            // looked up.
            if (dayData > DateTime.Now) return 0;

            foreach (var item in allMoods.Moods)//NON mi sembra che sia ordinato per data
            {
                // Entries are compared by calendar day after formatting, so the time of day is
                // ignored. If two entries share a day, the first one in list order wins.
                if (item.Date.ToString("yyyy-MM-dd") == day)
                    return item.Rating;
            }
            return 0;
        }

        /// <summary>
        /// Same flow as ShowMoodBadge, driven by the profile already held in profileResponse
        /// instead of a fresh request. It covers two badge groups: consecutive access ("INSIEME")
        /// and time since registration ("IN CONTATTO").
        /// </summary>
        private async void ShowAppBadge(bool addRow, bool justCheckNotifications = false, bool showAll = false)
        {
            String lastConsecutiveDaysAccess = profileResponse.Data.User.LastConsecutiveDaysAccess;
            int tmpLastConsecutiveDaysAccess = 1;
            // A null access streak counts as 1 day, giving no bonus points. A non-numeric string
            // makes Int32.Parse throw.
            if (lastConsecutiveDaysAccess != null) tmpLastConsecutiveDaysAccess = Int32.Parse(lastConsecutiveDaysAccess);

            // With 100 stored app points and a 6-day access streak: 100 + 2*5 = 110 points, level
            // 3, shown as "Livello 4".
            int calculatedPoints = GetCalculatedPoints(profileResponse.Data.User.GamificationData.AppExperiencePoints, tmpLastConsecutiveDaysAccess);
            app_experience_points = calculatedPoints;

            var userLevel = 0;
            // App-use levels are stored under their own key, separate from mood and personal
            // goals.
            if (Application.Current.Properties.ContainsKey("AppUseLevel")) userLevel = (int)Application.Current.Properties["AppUseLevel"];

            int currentLevel = GetLevelForPoints(calculatedPoints);
            if (currentLevel > userLevel)
            {
                //ho superato il mio level, creo la notifica
                CreateNotificationForLevelUp(currentLevel, "Utilizzo App");
                Application.Current.Properties["AppUseLevel"] = currentLevel;
                await Application.Current.SavePropertiesAsync();
            }

            if (!justCheckNotifications && !addRow)
            {
                //devo solo mostrare il livello per il riferimento e NON ho nuovi badge.
                return;
            }
            if (!showAll)
            {
                //se chiamo a fine onboarding, non devo eseguire (mi basta solo il controllo su quella riga)
                if (addRow) pointsTxt.Text = "Utilizzo App: Livello " + (currentLevel + 1);
            }
            int badgeCounter = 0;
            // booleanBadgeExperience holds the badge title for the current group. It is reassigned
            // before the registration group below.
            string booleanBadgeExperience = "INSIEME";
            var latestBadge = "";

            // The thresholds here are 100, 50, 30, 15, 10, 3 and 2. A 12-day streak passes 10, 3
            // and 2, giving three badges with "10 giorni INSIEME" as latestBadge.
            if (tmpLastConsecutiveDaysAccess >= 100)
            {
                //medaglia 100 giorni
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Con 100 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "100 giorni", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "100 giorni " + booleanBadgeExperience;
                }
            }

            if (tmpLastConsecutiveDaysAccess >= 50)
            {
                //medaglia 50 giorni
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Con 50 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "50 giorni", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "50 giorni " + booleanBadgeExperience;
                }
            }

            if (tmpLastConsecutiveDaysAccess >= 30)
            {
                //medaglia 30 giorni
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Con 30 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "30 giorni", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "30 giorni " + booleanBadgeExperience;
                }
            }

            if (tmpLastConsecutiveDaysAccess >= 15)
            {
                //medaglia 15 giorni
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Con 15 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "15 giorni", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "15 giorni " + booleanBadgeExperience;
                }
            }

            if (tmpLastConsecutiveDaysAccess >= 10)
            {
                //medaglia 10 giorni
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Con 10 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "10 giorni", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "10 giorni " + booleanBadgeExperience;
                }
            }

            if (tmpLastConsecutiveDaysAccess >= 3)
            {
                //medaglia 3 giorni
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Con 3 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "3 giorni", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "3 giorni " + booleanBadgeExperience;
                }
            }

            if (tmpLastConsecutiveDaysAccess >= 2)
            {
                //medaglia 2 giorni
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Con 2 giorni di utilizzo di questa app hai guadagnato la medaglia 'Insieme'", "2 giorni", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "2 giorni " + booleanBadgeExperience;
                }
            }

            // Kept aside because badgeCounter is reset for the registration group.
            var badgeCounter2 = badgeCounter;

            var lastBadgeInsieme = 0;
            if (Application.Current.Properties.ContainsKey("UseAppBadgeInsieme")) lastBadgeInsieme = (int)Application.Current.Properties["UseAppBadgeInsieme"];
            // Notifies when the consecutive-access badge count grows past the saved value, then
            // saves the new count.
            if (badgeCounter > lastBadgeInsieme)
            {
                CreateNotificationForBadge(latestBadge, "INSIEME", "app");
                Application.Current.Properties["UseAppBadgeInsieme"] = badgeCounter;
                await Application.Current.SavePropertiesAsync();
            }
            // Both are cleared so the registration group's notification names only its own badges.
            latestBadge = "";
            badgeCounter = 0;
            DateTime createdAtTime = profileResponse.Data.User.CreatedAt;
            // Whole days since registration, truncated: 45.8 days become 45, which passes 31, 14
            // and 7 for three badges with "1 mese IN CONTATTO" as latestBadge.
            var days = (int)(DateTime.Now - createdAtTime).TotalDays;
            booleanBadgeExperience = "IN CONTATTO";
            if (days >= 365)
            {
                //medaglia 12 mesi
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Ti sei registrato su questa app da 1 anno e hai guadagnato la medaglia 'In Contatto'", "1 anno", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "1 anno " + booleanBadgeExperience;
                }
            }

            if (days >= 183)
            {
                //medaglia 6 mesi
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Ti sei registrato su questa app da 6 mesi e hai guadagnato la medaglia 'In Contatto'", "6 mesi", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "6 mesi " + booleanBadgeExperience;
                }

            }

            if (days >= 90)
            {
                //medaglia 3 mesi
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Ti sei registrato su questa app da 3 mesi e hai guadagnato la medaglia 'In Contatto'", "3 mesi", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "3 mesi " + booleanBadgeExperience;
                }
            }

            if (days >= 31)
            {
                //medaglia 1 mese
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Ti sei registrato su questa app da 1 mese e hai guadagnato la medaglia 'In Contatto'", "1 mese", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "1 mese " + booleanBadgeExperience;
                }
            }

            if (days >= 14)
            {
                //medaglia 2 settimane
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Ti sei registrato su questa app da 2 settimane e hai guadagnato la medaglia 'In Contatto'", "2 settimane", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "2 settimane " + booleanBadgeExperience;
                }
            }

            if (days >= 7)
            {
                //medaglia 1 settimana
                if (addRow) AddBadgeRow(booleanBadgeExperience, "Ti sei registrato su questa app da 1 settimana e hai guadagnato la medaglia 'In Contatto'", "1 settimana", "app");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "1 settimana " + booleanBadgeExperience;
                }
            }

            // The same local is reused, but it now holds the saved registration-badge count read
            // from its own key.
            lastBadgeInsieme = 0;
            if (Application.Current.Properties.ContainsKey("UseAppBadgeContatto")) lastBadgeInsieme = (int)Application.Current.Properties["UseAppBadgeContatto"];
            if (badgeCounter > lastBadgeInsieme)
            {
                CreateNotificationForBadge(latestBadge, "IN CONTATTO", "app");
                Application.Current.Properties["UseAppBadgeContatto"] = badgeCounter;
                await Application.Current.SavePropertiesAsync();
            }
            // num_app shows the registration badges plus the consecutive-access badges kept in
            // badgeCounter2.
            num_app.Text = "" + (badgeCounter + badgeCounter2);

            // On the showAll path the chain continues into the activities section with every flag
            // set.
            if (showAll) ShowActivitiesBadge(true, true, true);
        }

        /// <summary>
        /// Adds 2 points for each day of the streak beyond the first: 50 stored points and a 4-day
        /// streak give 50 + 6 = 56. A streak of 0 subtracts 2.
        /// </summary>
        private int GetCalculatedPoints(int pointsSinceNow, int lastConsecutiveDaysAccess)
        {
            return pointsSinceNow + (2 * (lastConsecutiveDaysAccess - 1));
        }
        /// <summary>
        /// Integer division gives 30 points per level: 0 to 29 is level 0 and 30 to 59 is level 1.
        /// Negative points truncate toward zero, so -10 is level 0.
        /// </summary>
        private int GetLevelForPoints(int points)
        {
            return points / 30;
        }
        /// <summary>
        /// Returns progress inside the current level: 56 gives 26. In C# the remainder takes the
        /// sign of the dividend, so negative points would yield a negative value, which is clamped
        /// to 0.
        /// </summary>
        private int GetPointsAdaptedForLevel(int points)
        {
            var normalizedPoints = points % 30;
            if (normalizedPoints < 0) return 0;
            return normalizedPoints;
        }

        /// <summary>
        /// Personal goals earn 5 points for each completed goal fetched with the "spontaneous"
        /// filter. Each completed goal also gets its own row when addRow is set, in addition to the
        /// threshold badges.
        /// </summary>
        private async void LoadCompletedSpontaneousGoals(bool addRow, bool justCheckNotifications = false, bool showAll = false)
        {
            GoalsListResponse response = await ApiManager.GetGoalsList(patientId, "spontaneous");
            var counter = 0;
            // If the request fails, counter stays 0, so points and badges are computed as if no
            // goal were completed.
            if (response.IsSuccessful())
            {
                foreach (Goal goal in response.Data.Goals)
                {
                    if (goal.Completed == true)
                    {
                        counter++;
                        // Per-goal rows use the goal's own title and description, so their number
                        // equals counter.
                        if (addRow) AddBadgeRow("ATTIVITA' PERSONALI", goal.Title, goal.Description, "spont");
                    }
                }
            }

            // Six completed goals are needed per level: 7 goals give 35 points, which is level 1.
            int calculatedPoints = counter * 5;

            var spontLevel = 0;
            if (Application.Current.Properties.ContainsKey("SpontLevel")) spontLevel = (int)Application.Current.Properties["SpontLevel"];

            int currentLevel = GetLevelForPoints(calculatedPoints);
            if (currentLevel > spontLevel)
            {
                //ho superato il mio level, creo la notifica
                CreateNotificationForLevelUp(currentLevel, "Personali");
                Application.Current.Properties["SpontLevel"] = currentLevel;
                await Application.Current.SavePropertiesAsync();
            }

            // Same early exit as the other sections: only the level check runs when both flags are
            // false.
            if (!justCheckNotifications && !addRow)
            {
                //devo solo mostrare il livello per il riferimento e NON ho nuovi badge.
                return;
            }
            if (!showAll)
            {
                //se chiamo a fine onboarding, non devo eseguire (mi basta solo il controllo su quella riga)
                if (addRow) pointsTxt.Text = "Attività personali: Livello " + (currentLevel + 1);
            }
            int badgeCounter = 0;
            string booleanBadgeExperience = "ATTIVITA' PERSONALI", latestBadge = "";

            // A single completed goal earns no threshold badge, since the lowest threshold is 2.
            // Seven goals pass 5, 3 and 2.
            if (counter >= 100)
            {
                if (addRow) AddBadgeRow("100 " + booleanBadgeExperience, "Hai concluso 100 attività create da te e hai ottenuto la medaglia '100 Attività personali'", "100 attività", "spont");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "100 " + booleanBadgeExperience;
                }
            }

            if (counter >= 50)
            {
                //medaglia 50 volte
                if (addRow) AddBadgeRow("50 " + booleanBadgeExperience, "Hai concluso 50 attività create da te e hai ottenuto la medaglia '50 Attività personali'", "50 attività", "spont");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "50 " + booleanBadgeExperience;
                }

            }

            if (counter >= 25)
            {
                //medaglia 25 volte
                if (addRow) AddBadgeRow("25 " + booleanBadgeExperience, "Hai concluso 25 attività create da te e hai ottenuto la medaglia '25 Attività personali'", "25 attività", "spont");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "25 " + booleanBadgeExperience;
                }
            }

            if (counter >= 15)
            {
                //medaglia 15 volte
                if (addRow) AddBadgeRow("15 " + booleanBadgeExperience, "Hai concluso 15 attività create da te e hai ottenuto la medaglia '15 Attività personali'", "15 attività", "spont");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "15 " + booleanBadgeExperience;
                }
            }

            if (counter >= 10)
            {
                //medaglia 10 volte
                if (addRow) AddBadgeRow("10 " + booleanBadgeExperience, "Hai concluso 10 attività create da te e hai ottenuto la medaglia '10 Attività personali'", "10 attività", "spont");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "10 " + booleanBadgeExperience;
                }
            }

            if (counter >= 5)
            {
                //medaglia 5 volte
                if (addRow) AddBadgeRow("5 " + booleanBadgeExperience, "Hai concluso 5 attività create da te e hai ottenuto la medaglia '5 Attività personali'", "5 attività", "spont");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "5 " + booleanBadgeExperience;
                }
            }

            if (counter >= 3)
            {
                //medaglia 3 volte
                if (addRow) AddBadgeRow("3 " + booleanBadgeExperience, "Hai concluso 3 attività create da te e hai ottenuto la medaglia '3 Attività personali'", "3 attività", "spont");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "3 " + booleanBadgeExperience;
                }
            }

            if (counter >= 2)
            {
                //medaglia 2 volte
                if (addRow) AddBadgeRow("2 " + booleanBadgeExperience, "Hai concluso 2 attività create da te e hai ottenuto la medaglia '2 Attività personali'", "2 attività", "spont");
                badgeCounter++;
                if (latestBadge == "")
                {
                    latestBadge = "2 " + booleanBadgeExperience;
                }
            }

            // Threshold badges for personal goals are tracked under their own key, and the
            // notification uses the title "PER NON FERMARSI MAI".
            var lastBadgePerNonFermarsiMai = 0;
            if (Application.Current.Properties.ContainsKey("SpontBadgeMyWay")) lastBadgePerNonFermarsiMai = (int)Application.Current.Properties["SpontBadgeMyWay"];
            if (badgeCounter > lastBadgePerNonFermarsiMai)
            {
                CreateNotificationForBadge(latestBadge, "PER NON FERMARSI MAI", "spont");
                Application.Current.Properties["SpontBadgeMyWay"] = badgeCounter;
                await Application.Current.SavePropertiesAsync();
            }
            // num_spont counts threshold badges plus completed goals, matching the rows this
            // method adds when addRow is set.
            num_spont.Text = "" + (badgeCounter + counter);

            if (showAll)
            {
                // num_total counts every child currently in rowsContainer, so it depends on which
                // badge sections have already added rows by the time this runs.
                num_total.Text = "" + rowsContainer.Children.Count;
            }
        }
    }
}
