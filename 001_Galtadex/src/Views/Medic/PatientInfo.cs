/*
 * Shows a patient's details to a medic or caregiver: the patient's name, one label per pathology,
 * the accepted medics and caregivers fetched from the API, and a count of badge and goal entries
 * that opens a goals list page. The constructor draws the page from the passed User and redraws it
 * when a "UserChanged" message carries a user with the same Id. It then starts the badge chain,
 * which runs in a fixed order: steps, mood, surveys, adherence, completed activity goals, then
 * completed spontaneous goals. Each async step starts the next one only after its own requests
 * have returned, and each step appends entries to the shared goalsList. The goals counter and the
 * arrow that OpenGoalsList checks are updated only at the very end of the chain.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Controls;
using Galtadex.Utils;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Extensions;
using System.Globalization;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientInfo : ContentPage
    {
        /// <summary>
        /// The User shown on the page. A matching "UserChanged" message replaces it, so Refresh and
        /// later navigation read the newest copy.
        /// </summary>
        User boundPatient;
        /// <summary>
        /// Captured once at construction and used for every API call. It stays consistent with
        /// boundPatient because a replacement only happens when the Ids match.
        /// </summary>
        int patientId;
        /// <summary>
        /// Shared accumulator for the goals page. It holds synthetic badge entries from AddBadgeRow
        /// and real completed goals from the two Load methods, in the order the chain adds them.
        /// </summary>
        List<Goal> goalsList;

        public PatientInfo(User patient)
        {
            InitializeComponent();

            boundPatient = patient;
            patientId = patient.Id;

            // Refresh can run before goalsList exists because neither Refresh nor PopulatePeople
            // touches that list.
            Refresh();

            // The handler compares Ids, so messages about other users are ignored. It redraws the
            // name, diagnoses and people but does not rerun the badge chain, so the badge entries
            // keep the values computed at construction.
            MessagingCenter.Subscribe<App, User>(this, "UserChanged", (sender, user) =>
            {
                if (user.Id == boundPatient.Id)
                {
                    boundPatient = user;
                    Refresh();
                }
            });

            // Must be created before ShowBadges: its first step calls AddBadgeRow synchronously
            // and would otherwise append to a null list.
            goalsList = new List<Goal>();
            ShowBadges();
        }

        /// <summary>
        /// Redraws the header and diagnosis list from boundPatient, then starts PopulatePeople.
        /// Because that call is async void, Refresh returns before the people list is updated.
        /// </summary>
        public void Refresh()
        {
            ///Set title name
            header.Text = boundPatient.FullNameTitlecase;

            // Clearing first stops repeated calls from stacking labels. Each pathology adds two
            // children, a label and then a gray divider, so three pathologies give six children.
            diagnosisContainer.Children.Clear();

            foreach (Pathology pathology in boundPatient.Pathologies)
            {
                Label diagnosis = new Label();
                diagnosis.Margin = 10;
                diagnosis.Text = pathology.Name;

                diagnosisContainer.Children.Add(diagnosis);
                diagnosisContainer.Children.Add(new DividerGray());
            }

            PopulatePeople();
        }

        /// <summary>
        /// Loads the patient's profile and lists the linked medics and caregivers. It is async
        /// void, so callers cannot wait for it, and exceptions do not return to them.
        /// </summary>
        public async void PopulatePeople()
        {
            // A user whose Discr is "caregiver" uses the caregiver endpoint; any other value uses
            // the medic endpoint. Concatenating with an empty string turns the id into text.
            GetProfileResponse response = App.CurrentUser.Discr == "caregiver"
                ? await ApiManager.GetPatientProfileFromCareGiver("" + patientId)
                : await ApiManager.GetPatientProfileFromMedic("" + patientId);
            // On a failed response the method returns before clearing, so rows from an earlier
            // successful call stay visible.
            if (!response.IsSuccessful())
                return;

            // Only links whose status is "accepted" are shown, medics before caregivers. Both
            // loops read PatientMedic links, passing link.Medic in the first loop and
            // link.Caregiver in the second.
            peopleContainer.Children.Clear();
            foreach (PatientMedic link in response.Data.User.Medics)
                if (link.Status == "accepted")
                    peopleContainer.Children.Add(new Patient.Profile.NetworkPageLine(link.Medic, link));
            foreach (PatientMedic link in response.Data.User.Caregivers)
                if (link.Status == "accepted")
                    peopleContainer.Children.Add(new Patient.Profile.NetworkPageLine(link.Caregiver, link));
        }

        async void OpenSelectPatientDiseases(object sender, EventArgs e)
        {
            // Passes the current boundPatient, so the pushed page gets any update that arrived
            // through "UserChanged" before the tap.
            await Navigation.PushAsync(new SelectPatientDiseases(boundPatient));
        }

        async void OpenGoalsList(object sender, EventArgs e)
        {
            // The arrow doubles as a guard. Taps are ignored while it is hidden, which
            // UpdateCounterAndArrow does when goalsList is empty.
            if (goalsArrow.IsVisible == false)
                return;

            // Hands over the goalsList object itself, which mixes badge entries with real
            // completed goals.
            await Navigation.PushAsync(new PatientGoalsListPage(goalsList));
        }

        /// <summary>
        /// Called only at the end of LoadCompletedSpontaneousGoals. For example, 7 entries set the
        /// label to "7" and show the arrow, while 0 entries set "0" and hide it.
        /// </summary>
        void UpdateCounterAndArrow()
        {
            int count = goalsList.Count;

            goalsNumLabel.Text = "" + count;

            if (count > 0)
            {
                goalsArrow.IsVisible = true;
            }
            else
            {
                goalsArrow.IsVisible = false;
            }
        }

        /// <summary>
        /// Turns a badge into a Goal and appends it to goalsList. Only the title is stored on the
        /// Goal, and its description is set to an empty string.
        /// </summary>
        void AddBadgeRow(string title, string subtitle, string desc, string badgeType)
        {
            Goal item = new Goal();
            item.Title = title;
            item.Description = "";

            goalsList.Add(item);
        }

        /// <summary>
        /// Runs the steps badges synchronously first, then the mood method. Through its showAll
        /// default, the mood method carries the async chain on to the final counter update.
        /// </summary>
        void ShowBadges()
        {
            ShowBadgeSteps();
            ShowMoodBadge();
        }

        /// <summary>
        /// Converts the patient's total steps into kilometres and adds one row per distance
        /// threshold reached. The checks are separate ifs running from 1300 down to 5, so every
        /// lower threshold that is met also adds a row, highest first.
        /// </summary>
        void ShowBadgeSteps(bool addRow = true)
        {
            // Kilometres per step: 0.0008 km is 1250 steps per km, so the 1300 km row needs
            // 1,625,000 steps.
            float constanteDistanza = 0.0008f;

            string consumedTotalSteps = boundPatient.TotalSteps; 

            int totalDistance = 0;
            // A null TotalSteps counts as zero distance and adds no rows. A non-numeric string
            // makes int.Parse throw, and because this runs synchronously from the constructor, the
            // exception reaches the code that creates the page.
            if (consumedTotalSteps != null)
                totalDistance = int.Parse(consumedTotalSteps);

            // Example: 100000 steps give 80 km. That passes the 50, 25, 10 and 5 checks, adds four
            // rows, and leaves trofei at 4.
            float totalDistanceInKm = totalDistance * constanteDistanza;
            int trofei = 0;

            var titolo = "OUTDOOR";
            var badge1 = "";

            /// 1. Gestione dati traguardi personali raggiunti per passi percorsi
            if (totalDistanceInKm >= 1300)
            {
                if(addRow == true)
                    AddBadgeRow("1300 KM " + titolo, "Hai percorso 1300 Km in totale e hai guadagnato la medaglia '1300 Km Outdoor'", "1300 km lunghezza Italia", "activity");

                trofei++;

                // badge1 is only filled while it is empty, so it ends up holding the label of the
                // highest threshold met.
                if (badge1 == "")
                    badge1 = "1300 Km Outdoor";
            }

            if (totalDistanceInKm >= 650)
            {
                if (addRow == true)
                    AddBadgeRow("650 KM " + titolo, "Hai percorso 650 Km in totale e hai guadagnato la medaglia '650 Km Outdoor'", "650 km mezza distanza Italia", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "650 Km Outdoor";
            }

            if (totalDistanceInKm >= 250)
            {
                if (addRow == true)
                    AddBadgeRow("250 KM " + titolo, "Hai percorso 250 Km in totale e hai guadagnato la medaglia '250 Km Outdoor'", "250 km", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "250 Km Outdoor";
            }

            if (totalDistanceInKm >= 100)
            {
                if (addRow == true)
                    AddBadgeRow("100 KM " + titolo, "Hai percorso 100 Km in totale e hai guadagnato la medaglia '100 Km Outdoor'", "100 km", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "100 Km Outdoor";
            }

            if (totalDistanceInKm >= 50)
            {
                if (addRow == true)
                    AddBadgeRow("50 KM " + titolo, "Hai percorso 50 Km in totale e hai guadagnato la medaglia '50 Km Outdoor'", "50 km", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "50 Km Outdoor";
            }

            if (totalDistanceInKm >= 25)
            {
                if (addRow == true)
                    AddBadgeRow("25 KM " + titolo, "Hai percorso 25 Km in totale e hai guadagnato la medaglia '25 Km Outdoor'", "25 km", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "25 Km Outdoor";
            }

            if (totalDistanceInKm >= 10)
            {
                if (addRow == true)
                    AddBadgeRow("10 KM " + titolo, "Hai percorso 10 Km in totale e hai guadagnato la medaglia '10 Km Outdoor'", "10 km", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "10 Km Outdoor";
            }

            if (totalDistanceInKm >= 5)
            {
                if (addRow == true)
                    AddBadgeRow("5 KM " + titolo, "Hai percorso 5 Km in totale e hai guadagnato la medaglia '5 Km Outdoor'", "5 km", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "5 Km Outdoor";
            }
        }

        /// <summary>
        /// Fetches the patient's moods and survey list and adds rows for mood-day and survey-count
        /// thresholds. When showAll is true it then starts the adherence step. Being async void, it
        /// hands control back to ShowBadges at its first await.
        /// </summary>
        async void ShowMoodBadge(bool addRow = true, bool showAll = true)
        {
            // The query range runs from the fixed start written in the code to January 1 of the
            // year after the current one. It is built by formatting the current year, parsing that
            // year's January 1 and adding one year.
            string yearStart = DateTime.Now.ToString("yyyy");

            DateTime presDate = DateTime.ParseExact(yearStart + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);

            DateTime dt90 = presDate.AddYears(1);
            string yearEnd = dt90.ToString("yyyy");

            DateTime dateStartDate = DateTime.ParseExact("2019-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);

            DateTime dateEndDate = DateTime.ParseExact(yearEnd + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);

            int maxDays = 0;

            // On a failed request maxDays stays 0 and no mood rows are added, but the method still
            // goes on to the surveys and the rest of the chain.
            MoodListResponse result = await ApiManager.GetMoodsWithEndDate(""+patientId, "2019-01-01", yearEnd + "-01-01");
            if (result.IsSuccessful())
            {
                // The returned day count is what the thresholds below test.
                maxDays = Patient.GoalsFinish.GetMaxMoodForPatient(result, dateStartDate, dateEndDate, 1, "maxDays");
            }

            /// Gestione dati traguardi personali raggiunti per Mood     

            int badgeCounter = 0;

            var badge1 = "";

            // The thresholds from 100 down to 2 are separate ifs. For example, maxDays 12 passes
            // 10, 5, 3 and 2, so four rows are added.
            if (maxDays >= 100)
            {
                if (addRow == true)
                    AddBadgeRow("100 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 100 volte e hai guadagnato la medaglia '100 giorni consecutivi Oggi come ti senti'", "100 giorni", "mood");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "100 giorni consecutivi OGGI COME TI SENTI";
            }

            if (maxDays >= 50)
            {
                if (addRow == true)
                    AddBadgeRow("50 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 50 volte e hai guadagnato la medaglia '50 giorni consecutivi Oggi come ti senti'", "50 giorni", "mood");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "50 giorni consecutivi OGGI COME TI SENTI";
            }

            if (maxDays >= 30)
            {
                if (addRow == true)
                    AddBadgeRow("30 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 30 volte e hai guadagnato la medaglia '30 giorni consecutivi Oggi come ti senti'", "30 giorni", "mood");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "30 giorni consecutivi OGGI COME TI SENTI";
            }

            if (maxDays >= 15)
            {
                if (addRow == true)
                    AddBadgeRow("15 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 15 volte e hai guadagnato la medaglia '15 giorni consecutivi Oggi come ti senti'", "15 giorni", "mood");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "15 giorni consecutivi OGGI COME TI SENTI";
            }

            if (maxDays >= 10)
            {
                if (addRow == true)
                    AddBadgeRow("10 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 10 volte e hai guadagnato la medaglia '10 giorni consecutivi Oggi come ti senti'", "10 giorni", "mood");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "10 giorni consecutivi OGGI COME TI SENTI";
            }

            if (maxDays >= 5)
            {
                if (addRow == true)
                    AddBadgeRow("5 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 5 volte e hai guadagnato la medaglia '5 giorni consecutivi Oggi come ti senti'", "5 giorni", "mood");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "5 giorni consecutivi OGGI COME TI SENTI";
            }

            if (maxDays >= 3)
            {
                if (addRow == true)
                    AddBadgeRow("3 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 3 volte e hai guadagnato la medaglia '3 giorni consecutivi Oggi come ti senti'", "3 giorni", "mood");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "3 giorni consecutivi OGGI COME TI SENTI";
            }

            if (maxDays >= 2)
            {
                if (addRow == true)
                    AddBadgeRow("2 giorni consecutivi OGGI COME TI SENTI", "Hai registrato il tuo umore 2 volte e hai guadagnato la medaglia '2 giorni consecutivi Oggi come ti senti'", "2 giorni", "mood");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "2 giorni consecutivi OGGI COME TI SENTI";
            }

            /// 2. Gestione dati traguardi personali raggiunti per questionario di qualità di vita    

            SurveysListResponse checkAllSurveys = await ApiManager.GetSurveysList(patientId);

            // Survey rows are added only on a successful response. Their count is the number of
            // surveys returned, and badgeCounter keeps counting on top of the mood badges.
            if (checkAllSurveys.IsSuccessful())
            {
                int totalSurveys = checkAllSurveys.Data.Surveys.Count;

                // Reset so that the survey section records its own highest label rather than the
                // mood one.
                badge1 = "";

                // Example: 11 surveys pass the 10, 5, 3 and 1 checks, so four rows are added.
                if (totalSurveys >= 25)
                {
                    if (addRow == true)
                        AddBadgeRow("25 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 25 volte e hai guadagnato la medaglia 'Raccontami di te 25 volte'", "25 volte", "mood");

                    badgeCounter++;

                    if (badge1 == "")
                        badge1 = "25 volte RACCONTAMI DI TE";
                }

                if (totalSurveys >= 20)
                {
                    if (addRow == true)
                        AddBadgeRow("20 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 20 volte e hai guadagnato la medaglia 'Raccontami di te 20 volte'", "20 volte", "mood");

                    badgeCounter++;

                    if (badge1 == "")
                        badge1 = "20 volte RACCONTAMI DI TE";
                }

                if (totalSurveys >= 15)
                {
                    if (addRow == true)
                        AddBadgeRow("15 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 15 volte e hai guadagnato la medaglia 'Raccontami di te 15 volte'", "15 volte", "mood");

                    badgeCounter++;

                    if (badge1 == "")
                        badge1 = "15 volte RACCONTAMI DI TE";
                }

                if (totalSurveys >= 12)
                {
                    if (addRow == true)
                        AddBadgeRow("12 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 12 volte e hai guadagnato la medaglia 'Raccontami di te 12 volte'", "12 volte", "mood");

                    badgeCounter++;

                    if (badge1 == "")
                        badge1 = "12 volte RACCONTAMI DI TE";
                }

                if (totalSurveys >= 10)
                {
                    if (addRow == true)
                        AddBadgeRow("10 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 10 volte e hai guadagnato la medaglia 'Raccontami di te 10 volte'", "10 volte", "mood");

                    badgeCounter++;

                    if (badge1 == "")
                        badge1 = "10 volte RACCONTAMI DI TE";
                }

                if (totalSurveys >= 5)
                {
                    if (addRow == true)
                        AddBadgeRow("5 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 5 volte e hai guadagnato la medaglia 'Raccontami di te 5 volte'", "5 volte", "mood");

                    badgeCounter++;

                    if (badge1 == "")
                        badge1 = "5 volte RACCONTAMI DI TE";
                }

                if (totalSurveys >= 3)
                {
                    if (addRow == true)
                        AddBadgeRow("3 volte RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 3 volte e hai guadagnato la medaglia 'Raccontami di te 3 volte'", "3 volte", "mood");

                    badgeCounter++;

                    if (badge1 == "")
                        badge1 = "3 volte RACCONTAMI DI TE";
                }

                if (totalSurveys >= 1)
                {
                    if (addRow == true)
                        AddBadgeRow("1 volta RACCONTAMI DI TE", "Hai compilato il questionario sulla qualità della tua salute 1 volta e hai guadagnato la medaglia 'Raccontami di te 1 volta'", "1 volta", "mood");

                    badgeCounter++;

                    if (badge1 == "")
                        badge1 = "1 volta RACCONTAMI DI TE";
                }
            }


            ///3. Gestione dati traguardi personali raggiunti per ADESIONE            

            if (showAll == true)
            {
                // Passing showAll as true keeps the chain going through the app, activity and
                // spontaneous steps.
                ShowAdherenceBadge(true, true, true);
            }
        }

        /// <summary>
        /// Builds the same date range as the mood step, queries therapeutic adherence and adds rows
        /// for thresholds from 100 down to 2. When showAll is true it then moves on to
        /// ShowAppBadge.
        /// </summary>
        async void ShowAdherenceBadge(bool addRow, bool justCheckNotifications = false, bool showAll = false)
        {
            string yearStart = DateTime.Now.ToString("yyyy");

            DateTime presDate = DateTime.ParseExact(yearStart + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);

            DateTime dt90 = presDate.AddYears(1);
            string yearEnd = dt90.ToString("yyyy");

            DateTime dateStartDate = DateTime.ParseExact("2019-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);

            DateTime dateEndDate = DateTime.ParseExact(yearEnd + "-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);

            int maxDays = 0;

            TherapeuticAdherenceResponse responseAll = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(patientId, "2019-01-01", yearEnd + "-01-01");
            // On failure maxDays stays 0, so no adherence rows are added, but the chain still
            // continues.
            if (responseAll.IsSuccessful())
            {
                maxDays = Patient.GoalsFinish.GetMaxAdherenceForPatient(responseAll, dateStartDate, dateEndDate);
            }

            int badgeCounter = 0;
            var badge1 = "";

            var titleBadge = "ADESIONE AL TRATTAMENTO";

            // Every row in this section uses titleBadge as its title, and AddBadgeRow keeps only
            // the title. For example, maxDays 12 adds three entries, for 10, 3 and 2, all with the
            // same title.
            if (maxDays >= 100)
            {
                if (addRow == true)
                     AddBadgeRow(titleBadge, "Stai seguendo bene la tua terapia da 100 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "100 giorni", "adherence");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "2 giorni di " + titleBadge;
            }

            if (maxDays >= 50)
            {
                if (addRow == true)
                    AddBadgeRow(titleBadge, "Stai seguendo bene la tua terapia da 50 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "50 giorni", "adherence");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "2 giorni di " + titleBadge;
            }

            if (maxDays >= 30)
            {
                if (addRow == true)
                    AddBadgeRow(titleBadge, "Stai seguendo bene la tua terapia da 30 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "30 giorni", "adherence");
                
                badgeCounter++;

                if (badge1 == "")
                    badge1 = "2 giorni di " + titleBadge;
            }

            if (maxDays >= 15)
            {
                if (addRow == true)
                    AddBadgeRow(titleBadge, "Stai seguendo bene la tua terapia da 15 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "15 giorni", "adherence");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "2 giorni di " + titleBadge;
            }

            if (maxDays >= 10)
            {
                if (addRow == true)
                    AddBadgeRow(titleBadge, "Stai seguendo bene la tua terapia da 10 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "10 giorni", "adherence");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "2 giorni di " + titleBadge;
            }

            if (maxDays >= 3)
            {
                if (addRow == true)
                    AddBadgeRow(titleBadge, "Stai seguendo bene la tua terapia da 3 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "3 giorni", "adherence");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "2 giorni di " + titleBadge;
            }

            if (maxDays >= 2)
            {
                if (addRow == true)
                    AddBadgeRow(titleBadge, "Stai seguendo bene la tua terapia da 2 giorni e hai guadagnato la medaglia 'Adesione al trattamento'", "2 giorni", "adherence");

                badgeCounter++;

                if (badge1 == "")
                    badge1 = "2 giorni di " + titleBadge;
            }

            if (showAll == true)
            {
                // Continues the chain only after the adherence request has returned and its rows
                // are added.
                ShowAppBadge(true, true, true);
            }
        }

        /// <summary>
        /// Forwards to ShowActivitiesBadge with every flag set to true, whatever arguments it
        /// received.
        /// </summary>
        async void ShowAppBadge(bool addRow, bool justCheckNotifications = false, bool showAll = false)
        {
            ShowActivitiesBadge(true, true, true);
        }

        async void ShowActivitiesBadge(bool addRow, bool justCheckNotifications = false, bool showAll = false)
        {
            // Starts the activity step with a starting count of zero.
            LoadCompletedActivitiesGoals(addRow, 0, justCheckNotifications, showAll);
        }

        /// <summary>
        /// Fetches the "activity" goals and appends each completed one to goalsList. It then adds
        /// rows by how many were completed and, when showAll is true, starts the spontaneous step.
        /// </summary>
        async void LoadCompletedActivitiesGoals(bool addRow, int activitiesCompleted, bool justCheckNotifications, bool showAll = false)
        {
            GoalsListResponse result = await ApiManager.GetGoalsList(patientId, "activity");

            int badgeCounter = 0;

            // A failed response leaves badgeCounter at 0, so no goals or rows are added, yet the
            // chain still continues below.
            if (result.IsSuccessful())
            {
                foreach (Goal goal in result.Data.Goals)
                {
                    if (goal.Completed == true)
                    {
                        badgeCounter++;
                        activitiesCompleted++;

                        // Real Goal objects go into the same list as the synthetic badge entries.
                        // For example, 6 completed goals give 6 goals plus rows for 5, 3 and 1,
                        // nine entries in all.
                        goalsList.Add(goal);
                    }
                }
            }

            int trofei = 0;
            var badge1 = "";

            // The thresholds from 100 down to 1 are separate ifs, so every lower milestone reached
            // also adds a row.
            if (badgeCounter >= 100)
            {
                if (addRow == true)
                    AddBadgeRow("100 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 100 allenamenti e hai guadagnato la medaglia '100 allenamenti Per sentirsi in forma'", "100 allenamenti", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "100 allenamenti PER SENTIRSI IN FORMA";
            }

            if (badgeCounter >= 50)
            {
                if (addRow == true)
                    AddBadgeRow("50 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 50 allenamenti e hai guadagnato la medaglia '50 allenamenti Per sentirsi in forma'", "50 allenamenti", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "50 allenamenti PER SENTIRSI IN FORMA";
            }

            if (badgeCounter >= 25)
            {
                if (addRow == true)
                    AddBadgeRow("25 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 25 allenamenti e hai guadagnato la medaglia '25 allenamenti Per sentirsi in forma'", "25 allenamenti", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "25 allenamenti PER SENTIRSI IN FORMA";
            }

            if (badgeCounter >= 20)
            {
                if (addRow == true)
                    AddBadgeRow("20 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 20 allenamenti e hai guadagnato la medaglia '20 allenamenti Per sentirsi in forma'", "20 allenamenti", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "20 allenamenti PER SENTIRSI IN FORMA";
            }

            if (badgeCounter >= 10)
            {
                if (addRow == true)
                    AddBadgeRow("10 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 10 allenamenti e hai guadagnato la medaglia '10 allenamenti Per sentirsi in forma'", "10 allenamenti", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "10 allenamenti PER SENTIRSI IN FORMA";
            }

            if (badgeCounter >= 5)
            {
                if (addRow == true)
                    AddBadgeRow("5 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 5 allenamenti e hai guadagnato la medaglia '5 allenamenti Per sentirsi in forma'", "5 allenamenti", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "5 allenamenti PER SENTIRSI IN FORMA";
            }

            if (badgeCounter >= 3)
            {
                if (addRow == true)
                    AddBadgeRow("3 allenamenti PER SENTIRSI IN FORMA", "Hai fatto 3 allenamenti e hai guadagnato la medaglia '3 allenamenti Per sentirsi in forma'", "3 allenamenti", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "3 allenamenti PER SENTIRSI IN FORMA";
            }

            if (badgeCounter >= 1)
            {
                if (addRow == true)
                    AddBadgeRow("1 allenamento PER SENTIRSI IN FORMA", "Hai fatto 1 allenamento e hai guadagnato la medaglia '1 allenamento Per sentirsi in forma'", "1 allenamento", "activity");

                trofei++;

                if (badge1 == "")
                    badge1 = "1 allenamento PER SENTIRSI IN FORMA";
            }

            if(showAll == true)
            {
                // Runs only after the activity goals and rows are in goalsList, which keeps the
                // order of entries fixed.
                LoadCompletedSpontaneousGoals(true, true, true);
            }
        }

        /// <summary>
        /// The last step of the chain. It uses the same pattern with "spontaneous" goals and
        /// thresholds from 100 down to 2, then updates the counter.
        /// </summary>
        async void LoadCompletedSpontaneousGoals(bool addRow, bool justCheckNotifications = false, bool showAll = false)
        {
            GoalsListResponse result = await ApiManager.GetGoalsList(patientId, "spontaneous");

            // Counts only completed goals. For example, 4 completed goals add 4 entries plus rows
            // for 3 and 2, six entries in all.
            int badgeCounter = 0;

            if (result.IsSuccessful())
            {
                foreach (Goal goal in result.Data.Goals)
                {
                    if (goal.Completed == true)
                    {
                        badgeCounter++;

                        goalsList.Add(goal);
                    }
                }
            }

            int trofei = 0;

            var title = "ATTIVITA' PERSONALI";
            var badge1 = "";

            if (badgeCounter >= 100)
            {
                if (addRow == true)
                    AddBadgeRow("100 " + title, "Hai concluso 100 attività create da te e hai ottenuto la medaglia '100 Attività personali'", "100 attività", "spont");

                trofei++;

                if (badge1 == "")
                    badge1 = "100 " + title;
            }

            if (badgeCounter >= 50)
            {
                if (addRow == true)
                    AddBadgeRow("50 " + title, "Hai concluso 50 attività create da te e hai ottenuto la medaglia '50 Attività personali'", "50 attività", "spont");

                trofei++;

                if (badge1 == "")
                    badge1 = "50 " + title;
            }

            if (badgeCounter >= 25)
            {
                if (addRow == true)
                    AddBadgeRow("25 " + title, "Hai concluso 25 attività create da te e hai ottenuto la medaglia '25 Attività personali'", "25 attività", "spont");

                trofei++;

                if (badge1 == "")
                    badge1 = "25 " + title;
            }

            if (badgeCounter >= 15)
            {
                if (addRow == true)
                    AddBadgeRow("15 " + title, "Hai concluso 15 attività create da te e hai ottenuto la medaglia '15 Attività personali'", "15 attività", "spont");

                trofei++;

                if (badge1 == "")
                    badge1 = "15 " + title;
            }

            if (badgeCounter >= 10)
            {
                if (addRow == true)
                    AddBadgeRow("10 " + title, "Hai concluso 10 attività create da te e hai ottenuto la medaglia '10 Attività personali'", "10 attività", "spont");

                trofei++;

                if (badge1 == "")
                    badge1 = "10 " + title;
            }

            if (badgeCounter >= 5)
            {
                if (addRow == true)
                    AddBadgeRow("5 " + title, "Hai concluso 5 attività create da te e hai ottenuto la medaglia '5 Attività personali'", "5 attività", "spont");

                trofei++;

                if (badge1 == "")
                    badge1 = "5 " + title;
            }

            if (badgeCounter >= 3)
            {
                if (addRow == true)
                    AddBadgeRow("3 " + title, "Hai concluso 3 attività create da te e hai ottenuto la medaglia '3 Attività personali'", "3 attività", "spont");

                trofei++;

                if (badge1 == "")
                    badge1 = "3 " + title;
            }

            if (badgeCounter >= 2)
            {
                if (addRow == true)
                    AddBadgeRow("2 " + title, "Hai concluso 2 attività create da te e hai ottenuto la medaglia '2 Attività personali'", "2 attività", "spont");

                trofei++;

                if (badge1 == "")
                    badge1 = "2 " + title;
            }

            // This is the only call site, and it runs after every earlier step has finished adding
            // entries, so the label and arrow reflect the full goalsList.
            UpdateCounterAndArrow();
        }
    }
}
