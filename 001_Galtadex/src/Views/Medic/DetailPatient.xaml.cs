/*
 * Fills a patient detail page for the signed-in user, whose role ("medic" or otherwise) picks
 * titles, wording and which unlink endpoint is called. The constructor writes the static labels
 * from the passed User, then starts several async void loaders that each fetch one data set
 * through ApiManager and update their own controls when it arrives, in no set order. Adherence is
 * reduced to a daily 0/1 score by isAdherenceForDay and averaged into a percentage, moods are
 * averaged ratings, and steps come straight from the User. Event handlers push chart, goal and
 * target pages, and the unlink flow confirms, calls the server and pops the page.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Views.Patient.MoodAdherence;
using Microcharts;
using SkiaSharp;
using Galtadex.Utils;
using Galtadex.Models.WS;
using Galtadex.Models;
using System.Globalization;
using Entry = Microcharts.Entry;
using Galtadex.Views.Patient.Profile.Controls;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetailPatient : ContentPage
    {
        /// <summary>
        /// Patient key and sign-up date copied from the User in the constructor; every loader and
        /// navigation handler reads them, so they must be set before any of those starts.
        /// </summary>
        int patientId;
        DateTime patientCreationDate;

        /// <summary>
        /// Kept for the unlink confirmation text and for the achieved-goals page, which receives
        /// the whole User.
        /// </summary>
        private User patientRef;
        /// <summary>
        /// isPending only hides the unlink controls. The patient's Firstname and Lastname must be
        /// non-null because ToTitleCase calls ToLower on them.
        /// </summary>
        public DetailPatient(User patient, bool isPending = false)
        {
            InitializeComponent();

            // Depends only on its argument, so it can run before the fields below are set.
            InitiStepsAndKmBlocks(patient.TotalSteps);


            // Discr "medic" gets patient wording; any other role gets the "tuo caro" wording.
            if (App.CurrentUser.Discr == "medic")
            {
                TitleDetail.Text = "Dettaglio paziente";
                labelName.Text = "Paziente " + this.ToTitleCase(patient.Firstname) + " " + this.ToTitleCase(patient.Lastname);
            }
            else
            {
                TitleDetail.Text = "Dettaglio del tuo caro";
                labelName.Text = this.ToTitleCase(patient.Firstname) + " " + this.ToTitleCase(patient.Lastname);

            }


            this.patientRef = patient;

            // These assignments come before the GetAdherenceForPatient and GetMoods calls below,
            // which read patientId as soon as they start their requests.
            patientId = patient.Id;
            patientCreationDate = patient.CreatedAt;

            illnessLabel.Text = "";
            // Each pathology name is followed by a newline, so two names give "A\nB\n".
            if (patient.Pathologies != null && patient.Pathologies.Count > 0)
            {
                foreach (Pathology item in patient.Pathologies)
                {
                    illnessLabel.Text += item.Name + "\n";
                }
            }

            //Initial info in visible false
            assistenceCarousel.IsVisible = false;

            //help requests
            if (patient.HelpRequestCount != null)
            {
                // int.Parse throws on a non-numeric string. A count of 0 still writes "0 richieste
                // di assistenza", but the carousel stays hidden.
                var count = int.Parse(patient.HelpRequestCount);


                if (count == 1) {
                    assistanceRequestLabel.Text = "1 richiesta di assistenza";
                }
                else if (count != 1)
                {
                    assistanceRequestLabel.Text = patient.HelpRequestCount + " richieste di assistenza";
                }
                
                // The carousel is shown only when there is at least one request and a last-request
                // time to print.
                if (count > 0)
                {
                    if (patient.LastHelpRequestAt.HasValue)
                    {
                        var date = patient.LastHelpRequestAt.Value;

                        string txt;
                        if (App.CurrentUser.Discr == "medic")
                        {
                            txt = "Il paziente ha richiesto assistenza il " + date.ToString("dd-MM-yyyy") + " alle " + date.ToString("HH:mm");
                        }
                        else
                        {
                            txt = "Il tuo caro ha richiesto assistenza il " + date.ToString("dd-MM-yyyy") + " alle " + date.ToString("HH:mm");
                        }

                        lastHelpRequestLabel.Text = txt;


                        assistenceCarousel.IsVisible = true;
                    }
                    
                } 
            }

            // Getting the "Aderenza" data
            int currentMonth = DateTime.Today.Month;
            string monthString = currentMonth.ToString();
            // Pads single-digit months, so in March this yields the current year followed by
            // "-03-01", the first day of the month used by the monthly mood query.
            if (currentMonth < 10)
            {
                monthString = "0" + currentMonth.ToString();
            }
            string monthStartString = DateTime.Today.Year.ToString() + "-" + monthString + "-" + "01";

            // Neither call is awaited; both are async void and fill their controls whenever their
            // responses arrive. The first covers the 7 days before today; the second uses today's
            // day of month, so on the 15th it scores the 15 days from the last day of the previous
            // month through yesterday. Day is at least 1, so the later division never sees zero.
            GetAdherenceForPatient(7, 1);
            GetAdherenceForPatient(DateTime.Now.Day, 2);

            //Getting the "Mood" data
            GetMoods(this.GetDateDayAgo(7), 1);
            GetMoods(monthStartString, 2);

            // Placeholder gauge at 75 on a 0–100 scale; GetMoods with refNum 1 assigns
            // chartMoodWeek.Chart again on success, and whichever assignment runs last is what
            // shows.
            chartMoodWeek.Chart = CreateChart(75);


            unlinkBtn.IsVisible = !isPending;
            unlinkUnderline.IsVisible = !isPending;
            if (App.CurrentUser.Discr == "caregiver")
            {
                this.ShowAssistanceGoals();
            }
        }

        /// <summary>
        /// Lowercases first because TextInfo.ToTitleCase leaves words that are entirely uppercase
        /// unchanged; "MARIO" becomes "Mario". Casing follows the device culture.
        /// </summary>
        private string ToTitleCase(string str)
        {
            var tsingo = CultureInfo.CurrentCulture.TextInfo;
            return tsingo.ToTitleCase(str.ToLower());
        }

        /// <summary>
        /// Single white entry on a fixed 0–100 scale, so val is read as a percentage.
        /// </summary>
        private RadialGaugeChart CreateChart(int val)
        {
            var entries = new[]
                  {
                new Entry(val)
                {
                    Color = SKColor.Parse("#FFFFFF")
                }
            };
            var chart = new RadialGaugeChart { Entries = entries, BackgroundColor = SKColors.Transparent, MaxValue = 100, MinValue = 0 };
            return chart;
        }

        /// <summary>
        /// dateAgo is a yyyy-MM-dd start date sent with the patient id. refNum selects the target:
        /// 1 the weekly gauge, 2 the monthly labels, 3 nothing. The loop sums and counts every
        /// returned rating.
        /// </summary>
        private async void GetMoods(string dateAgo, int refNum)
        {
            MoodListResponse res = await ApiManager.GetMoods(patientId.ToString(), dateAgo);
            if (res.IsSuccessful())
            {
                var count = 0;
                var tot = 0;
                foreach (Mood item in res.Data.Moods)
                {
                    tot = tot + item.Rating;
                    count = count + 1;
                }

                float mean = 0;
                if (count != 0)
                {
                    // tot is converted to float before dividing, so the mean keeps its fraction.
                    // Ratings 4, 4 and 5 give 13 / 3 = 4.33.
                    mean = (float)tot / count;
                }

                // The weekly gauge spans 1 to 5; with no moods the mean of 0 sits below MinValue.
                if (refNum == 1)
                {
                    var entries = new[]
                {
                    new Entry(mean)
                    {
                        Color = SKColor.Parse("#FFFFFF")
                    }
                };
                    var chart = new RadialGaugeChart { Entries = entries, BackgroundColor = SKColors.Transparent, MaxValue = 5, MinValue = 1 };

                    chartMoodWeek.Chart = chart;

                    chartMoodWeekLabel.Text = "";

                }
                else if (refNum == 2)
                {
                    // An empty list leaves mean at 0, which takes this branch and shows N.D. with
                    // 0.
                    if (mean < 1)
                    {
                        meseUmoreLabel.Text = "N.D.";
                        moodMonthLabel.Text = "0";
                    } else
                    {
                        meseUmoreLabel.Text = "Mese";
                        moodMonthLabel.Text = mean.ToString();
                    }

                }
                else if (refNum == 3)
                {

                }
            }
            else
            {
                // Uses this page's DisplayAlert, while the other loaders go through
                // Application.Current.MainPage.
                await DisplayAlert("Errore", "Si è verificato un errore nel recuperare i dati relativi all'umore, riprovare a breve", "CHIUDI");
            }



        }

        /// <summary>
        /// Refnum per identificare quale label da aggiornare
        /// </summary>
        private async void GetAdherenceForPatient(int daysToCalculate, int refNum)
        {
            // Asks the server for adherence records from daysToCalculate days ago onward, then
            // scores each day from 1 to daysToCalculate days ago; today is never scored.
            string date = this.GetDateDayAgo(daysToCalculate);

            TherapeuticAdherenceResponse res = await ApiManager.GetAllTherapeuticAdherence(patientId, date);
            if (res.IsSuccessful())
            {
                List<string> daysString = new List<string>();
                for (int i = 1; i <= daysToCalculate; i++)
                {
                    daysString.Add(GetDateDayAgo(i));
                }

                

                int adherences = 0;
                foreach (string day in daysString)
                {
                    adherences = adherences + this.isAdherenceForDay(res.Data, day);
                }

                // Integer division truncates: 5 adherent days out of 7 gives 500 / 7 = 71.
                var percentage = (adherences * 100) / daysToCalculate;

                if (refNum == 1)
                {
                    chartAdherenceWeek.Chart = CreateChart(percentage);
                    chartAdherenceWeekLabel.Text = percentage.ToString() + "%";
                } else if (refNum == 2)
                {
                    adherencePercentageMonthLabel.Text = percentage.ToString() + "%";

                    // A true 0% and a month with no adherent days both show as N.D.
                    if (percentage == 0)
                    {
                        meseAderenzaLabel.Text = "N.D.";
                    } else
                    {
                        meseAderenzaLabel.Text = "Mese";
                    }
                }
                else if (refNum == 3)
                {

                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore nel recuperare i dati relativi all'aderenza, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Counts back from today's date and formats as yyyy-MM-dd, the same pattern
        /// isAdherenceForDay compares record dates against.
        /// </summary>
        private string GetDateDayAgo(int days)
        {
            DateTime week = DateTime.Today.AddDays(-days);
            return week.ToString("yyyy-MM-dd");
        }

        //Returns 1 if the patient has medication aderence for the given day
        private int isAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day)
        {
            var numHMMeds = 0;
            var numTakenMeds = 0;
            bool adherenceFound = false;
            foreach (TherapeuticAdherences item in allAdhrences.TherapeuticAdherences)
            {
                if (item.Date.ToString("yyyy-MM-dd") == day)
                {
                    adherenceFound = true;
                    // The weekday of the record's own date picks which list of the prescription
                    // applies.
                    DayOfWeek today = item.Date.DayOfWeek;

                    // Getting the current day
                    List<DayDrugObject> todayMeds = null;

                    if (today == DayOfWeek.Monday)
                    {
                        todayMeds = item.PatientDrug.Days.Monday;
                    }
                    else if (today == DayOfWeek.Tuesday)
                    {
                        todayMeds = item.PatientDrug.Days.Tuesday;
                    }
                    else if (today == DayOfWeek.Wednesday)
                    {
                        todayMeds = item.PatientDrug.Days.Wednesday;
                    }
                    else if (today == DayOfWeek.Thursday)
                    {
                        todayMeds = item.PatientDrug.Days.Thursday;
                    }
                    else if (today == DayOfWeek.Friday)
                    {
                        todayMeds = item.PatientDrug.Days.Friday;
                    }
                    else if (today == DayOfWeek.Saturday)
                    {
                        todayMeds = item.PatientDrug.Days.Saturday;
                    }
                    else if (today == DayOfWeek.Sunday)
                    {
                        todayMeds = item.PatientDrug.Days.Sunday;
                    }

                    // A missing weekday list adds no scheduled doses, but the record's taken times
                    // are still counted.
                    if (todayMeds != null)
                    {
                        numHMMeds = numHMMeds + todayMeds.Count;
                    }

                    foreach (Time time in item.Times)
                    {
                        if (time.Taken)
                        {
                            numTakenMeds++;
                        }
                    }
                }
            }

            // day always comes from GetDateDayAgo, so ParseExact with the same pattern succeeds.
            if (!adherenceFound && DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture) < patientCreationDate)
            {
                return 0;
            }

            if (numHMMeds == numTakenMeds)
            {
                return 1;
            }
            return 0;

        }

        //Handling of the steps and km blocks
        private void InitiStepsAndKmBlocks(string stepsDone)
        {
            // A null total counts as zero steps; a non-numeric string makes int.Parse throw.
            if (stepsDone == null)
            {
                stepsDone = "0";
            }

            int numSteps = int.Parse(stepsDone);

            //Setting the separators for thousands and decimals
            NumberFormatInfo provider = new NumberFormatInfo();
            // Dot groups thousands and comma marks decimals.
            provider.NumberDecimalSeparator = ",";
            provider.NumberGroupSeparator = ".";

            //Setting the mean of a step in Km
            float stepMultKm = 0.0008F;

            //Textual values
            if (numSteps > 0)
            {
                // "#,##" prints nothing for zero, hence the separate "0" branch; 12345 becomes
                // "12.345".
                stepsTxt.Text = numSteps.ToString("#,##", provider);
            }
            else
            {
                stepsTxt.Text = "0";
            }
            // Fixed 0.0008 km per step: 12345 steps give 9.876, shown as "9,88".
            kmTxt.Text = (numSteps * stepMultKm).ToString("#,##0.00", provider);

            chartSteps.Chart = CreateStepChart(numSteps);
        }

        /// <summary>
        /// Green single entry on a 0–10000 scale; counts above 10000 exceed MaxValue.
        /// </summary>
        private RadialGaugeChart CreateStepChart(int val)
        {
            var entries = new[]
                  {
                new Entry(val)
                {
                    Color = SKColor.Parse("#26AD82")
                }
            };
            var chart = new RadialGaugeChart { Entries = entries, BackgroundColor = SKColors.Transparent, MaxValue = 10000, MinValue = 0 };
            return chart;
        }

        //Navigation methods
        void OnAdherenceDetailClick(object sender, EventArgs e)
        {
            // The string selects the mode of ChartMoodAdherence; the creation date goes along with
            // the id.
            Navigation.PushAsync(new ChartMoodAdherence("adherence", patientId, patientCreationDate));
        }

        void OnMoodDetailClick(object sender, EventArgs e)
        {
            Navigation.PushAsync(new ChartMoodAdherence("mood", patientId, patientCreationDate));
        }

        void OnActivityDetailClick(object sender, EventArgs e)
        {
        }


        #region Goals

        /// <summary>
        /// Shows a loading popup around the request and hides it before checking the result, so the
        /// popup is gone on both paths.
        /// </summary>
        private async void ShowAssistanceGoals()
        {
            await App.ShowLoadingPopup();
            GoalsListResponse response = await ApiManager.GetGoalsList(patientId,"assistance");
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                // Empties rowsContainer before filling it, so a repeated call does not duplicate
                // rows.
                while (rowsContainer.Children.Count != 0)
                {
                    rowsContainer.Children.RemoveAt(0);
                }

                var count = 0;
                foreach(Goal goal in response.Data.Goals)
                {
                    // Only incomplete goals become rows, numbered from 1 in response order.
                    if (goal.Completed == false)
                    {
                        count++;
                        RowAssistance rowAssistance = new RowAssistance();
                        rowAssistance.InitRow(goal.Title, goal.Description, goal.Type, goal.Id, count);
                        rowsContainer.Children.Add(rowAssistance);
                    }
                }
                // assistanceLabel is only ever turned on here, never off.
                if (count > 0)
                {
                    assistanceLabel.IsVisible = true;
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore nel recupero delle attività, riprovare a breve", "CHIUDI");
            }
        }
        public async void OpenTargetsFromMedic(object sender, EventArgs e)
        {
            // The target page receives just the id, while the achieved-goals page below receives
            // the full User.
            await Navigation.PushAsync(new TargetsFromMedic(patientId));
        } 


        public async void OpenGoalsFromMedic(object sender, EventArgs e)
        {
                await Navigation.PushAsync(new GoalsAchievedFromMedic(this.patientRef));
        }

        #endregion

        public async void OnUnlinkClick(object sender, EventArgs e)
        {
            string name = this.ToTitleCase(patientRef.Firstname) + " " + this.ToTitleCase(patientRef.Lastname);


            // RemovePatient is not awaited; the handler returns right after starting it.
            var answer = await Application.Current.MainPage.DisplayAlert("Scollegati", "Vuoi scollegarti da " + name + "?", "Sì", "No");
            
            if (answer)
            {
                this.RemovePatient();
            }


        }

        private async void RemovePatient()
        {
            await App.ShowLoadingPopup();
            EmptyResponse response;

            // Caregivers use one unlink endpoint and every other role uses the medic one, both
            // with the same patient id.
            if (App.CurrentUser.Discr == "caregiver")
            {
                response = await ApiManager.RemovePatientFromCaregiver(patientId);
            } else
            {
                response = await ApiManager.RemovePatientFromMedic(patientId);
            }
            

            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                await Application.Current.MainPage.DisplayAlert("", "Scollegamento eseguito correttamente", "CHIUDI");
                // On success the page pops itself off the navigation stack; on failure it stays.
                await Navigation.PopAsync();
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }
    }
}
