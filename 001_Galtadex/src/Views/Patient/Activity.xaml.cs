/*
 * Shows a patient's activity page: unfinished activity goals fetched from the server, plus daily
 * step rows that give a step count and an estimated distance. On construction the platform health
 * service decides whether step data may be used. On Android that answer is whether Google Fit is
 * installed; on iOS it comes back through a callback. When allowed, a chain of per-day step
 * requests starts at today. Each callback adds a row and starts the request for the previous day,
 * until four days back. The chain shares the iosDateTimeCurrent field as the day being handled, so
 * the requests must run one after another. Goals are loaded once at startup and again whenever the
 * app sends the force-update message. Separate Android helpers keep a step history as JSON in
 * Application properties, held as two parallel lists of dates and counts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Galtadex.Controls;
using Galtadex.Interfaces;
using Galtadex.Models;
using Galtadex.Utils;
using Galtadex.Views.Patient.Profile.Controls;
using Microcharts.Forms;
using Newtonsoft.Json;
using PanCardView;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class Activity : ContentPage
    {
        /// <summary>
        /// Collects the step alert boxes built by CreateAlert and by the Android alert setup.
        /// </summary>
        private List<BoxNewsHomepage> alertsList = new List<BoxNewsHomepage>();
        /// <summary>
        /// The day whose steps are being requested. It is set before each GetStepsForDay call and
        /// read in the callback by AddActivityRow_iOS and CreateAlert, so a second chain running at
        /// the same time would mislabel rows. It is used on both platforms despite its name.
        /// </summary>
        private DateTime iosDateTimeCurrent;

        private async void OnProfileClick(object sender, EventArgs e)
        {
            // Only users whose Discr is "patient" reach the settings page; for anyone else the
            // click does nothing.
            if (AppDataUtils.GetCurrentUser().Discr == "patient")
                await Navigation.PushAsync(new Galtadex.Views.Patient.Profile.Settings());
        }

        public Activity()
        {
            InitializeComponent();

            if (Device.RuntimePlatform == "Android")
            {
                bool permission = DependencyService.Get<IHealthDataGetter>().IsGoogleFitInstalled();
                OnHealthPermissionGranted(permission);
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                DependencyService.Get<IHealthDataGetterIOS>().GetHealthPermissionAsync(OnHealthPermissionGranted);
            }

            // The subscriber object is Application.Current, so this reload runs on each
            // "ForceUpdateActivityGoalListEvent" sent by App.
            MessagingCenter.Subscribe<App>(Application.Current, "ForceUpdateActivityGoalListEvent", (App sender) =>
            {
                LoadNotCompletedGoals();
            });

            LoadNotCompletedGoals();
        }

        /// <summary>
        /// On a successful response the container is cleared and rebuilt with one row per goal
        /// whose Completed flag is false. On a failed response the rows already shown stay
        /// untouched.
        /// </summary>
        private async void LoadNotCompletedGoals()
        {
            var response = await ApiManager.GetGoalsList(App.CurrentUser.Id, "activity");
            if (response.IsSuccessful())
            {
                goalsContainer.Children.Clear();
                foreach (Goal goal in response.Data.Goals)
                {
                    if (!goal.Completed)
                    {
                        RowGoalsAchieved row = new RowGoalsAchieved();
                        row.InitRow(goal.Title, goal.Description, goal.Type, goal.Id);
                        goalsContainer.Children.Add(row);
                    }
                }
            }
        }

        public void OpenCreateGoalPopup()
        {
            // Reuses the grid's click handler, passing null for both sender and event args.
            gridActivity.OnCreateGoalClick(null, null);
        }

        private void OnHealthPermissionGranted(bool permissionIsGranted)
        {
            // App.CanUseFitSalute can veto even a granted permission, so both must be true before
            // any step data is read.
            if(!App.CanUseFitSalute())
            {
                permissionIsGranted = false;
            }
            if (permissionIsGranted)
            {
                App.SetUseFitSaluteTrue();
                // Starts the day-by-day chain at today.
                LoadStepMinus0();
            }
            else
            {
                // Without permission no step rows are added, and the latest-activities heading is
                // hidden.
                latestActivitiesLabel.IsVisible = false;
            }
        }

        /// <summary>
        /// Merges the health service's last step day into the saved history. The two lists share
        /// indexes, so a date and its count are always inserted together at index 0, newest first.
        /// For example, dates [d1] and counts [5000], with a new day d2 of 3000 steps, become [d2,
        /// d1] and [3000, 5000].
        /// </summary>
        private async void LoadPrevData_Android()
        {
            //load saved data first
            if (Application.Current.Properties.ContainsKey("ActivityDatesList"))
            {
                App.ActivityDatesList = JsonConvert.DeserializeObject<List<string>>(Application.Current.Properties["ActivityDatesList"].ToString());
            }
            if (Application.Current.Properties.ContainsKey("ActivityStepsList"))
            {
                App.ActivityStepsList = JsonConvert.DeserializeObject<List<int>>(Application.Current.Properties["ActivityStepsList"].ToString());
            }

            //we want to have last login date too, so we compare
            string lastHealthDate = DependencyService.Get<IHealthDataGetter>().GetLastStepsDate();
            // The merge is skipped when the service gives an empty date, or when that date is
            // already in the list, so a day is stored at most once.
            if (lastHealthDate != "" && App.ActivityDatesList.IndexOf(lastHealthDate) == -1)
            {
                App.ActivityDatesList.Insert(0, lastHealthDate);
                int lastSteps = DependencyService.Get<IHealthDataGetter>().GetLastStepsNum();
                App.ActivityStepsList.Insert(0, lastSteps);

                string jsonActivityDatesList = JsonConvert.SerializeObject(App.ActivityDatesList);
                Application.Current.Properties["ActivityDatesList"] = jsonActivityDatesList;

                string jsonActivityStepsList = JsonConvert.SerializeObject(App.ActivityStepsList);
                Application.Current.Properties["ActivityStepsList"] = jsonActivityStepsList;

                // Both lists are written back as JSON and saved before the server update.
                await Application.Current.SavePropertiesAsync();

                //update on server
                await ApiManager.UpdateSteps(lastSteps.ToString(), lastSteps.ToString());
            }
        }

        /// <summary>
        /// Builds a single alert. When the service knows a last step date, the alert names that day
        /// and its count; otherwise it uses today's total from GetHealthData.
        /// </summary>
        private void InitOthersStepBlocks_Android()
        {
            string lastHealthDate = DependencyService.Get<IHealthDataGetter>().GetLastStepsDate();

            //CREATE ALERTS
            if (lastHealthDate != "")
            {
                int numSteps = DependencyService.Get<IHealthDataGetter>().GetLastStepsNum();
                alertsList.Add(CreateAlert(lastHealthDate, numSteps));
            }
            else
            {

                int steps = DependencyService.Get<IHealthDataGetter>().GetHealthData();

                BoxNewsHomepage firstAlert = new BoxNewsHomepage();
                firstAlert.SetText("Oggi hai fatto " + steps + " passi. Che ne dici di una bella passeggiata?", "");
                alertsList.Add(firstAlert);
            }
        }


        /// <summary>
        /// Shows at most the first seven saved days. With newest-first ordering these are the
        /// latest seven. The counts list must be at least as long as the dates list, or indexing it
        /// fails.
        /// </summary>
        private void AddActivitiesRows_Android()
        {
             //load saved data first
            if (Application.Current.Properties.ContainsKey("ActivityDatesList"))
            {
                App.ActivityDatesList = JsonConvert.DeserializeObject<List<string>>(Application.Current.Properties["ActivityDatesList"].ToString());
            }
            if (Application.Current.Properties.ContainsKey("ActivityStepsList"))
            {
                App.ActivityStepsList = JsonConvert.DeserializeObject<List<int>>(Application.Current.Properties["ActivityStepsList"].ToString());
            }


            //HEALTH DATA BLOCK
            if (App.ActivityDatesList.Count > 0)
            {
                int limit = App.ActivityDatesList.Count;

                if (limit > 7) //if more than 7 can add only the first 7
                    limit = 7;
                
                //activity date from the data container
                for (int i = 0; i < limit; i++)
                {
                    string date = App.ActivityDatesList[i];
                    int steps = App.ActivityStepsList[i];

                    RowActivity activityRow = new RowActivity();
                    activityRow.SetDistance(GetDistanceText(steps));
                    activityRow.SetDate(GetItalianTextFromDate(date));
                    activitiesContainer.Children.Add(activityRow);
                }
            }
            else
            {
                // With no saved history, a single row labelled "Oggi" shows today's current total.
                int steps = DependencyService.Get<IHealthDataGetter>().GetHealthData();

                RowActivity activityRow = new RowActivity();
                activityRow.SetDistance(GetDistanceText(steps));
                activityRow.SetDate("Oggi");
                activitiesContainer.Children.Add(activityRow);
            }
        }

        private async void SaveLastSteps_iOS(int lastSteps)
        {
            //update on server
            await ApiManager.UpdateSteps(lastSteps.ToString(), lastSteps.ToString());
        }

        /// <summary>
        /// Steps of the chain: each LoadStepMinusN sets the day N back and asks the platform
        /// service for that day. Its _Loaded callback adds a row and calls LoadStepMinus(N+1). The
        /// chain ends at four days back, so at most five rows appear, ordered from today backwards.
        /// </summary>
        private void LoadStepMinus0()
        {
            // AddDays(0) leaves today's date at midnight.
            iosDateTimeCurrent = DateTime.Now.Date.AddDays(0);

            if (Device.RuntimePlatform == "iOS")
            {
                DependencyService.Get<IHealthDataGetterIOS>().GetStepsForDay(LoadStepMinus0_Loaded, iosDateTimeCurrent);
            }
            else
            {
                DependencyService.Get<IHealthDataGetter>().GetStepsForDay(LoadStepMinus0_Loaded, iosDateTimeCurrent);
            }
        }
        /// <summary>
        /// Only today's result also produces an alert and is sent to the server. The cast truncates
        /// the count, so 1234.9 becomes 1234.
        /// </summary>
        private void LoadStepMinus0_Loaded(double steps)
        {
            int stepsInt = (int)steps;
            AddActivityRow_iOS((int)steps);
            alertsList.Add(CreateAlert(iosDateTimeCurrent.ToString("yyyy-MM-dd"), stepsInt));
            SaveLastSteps_iOS(stepsInt);
            LoadStepMinus1();
        }
        private void LoadStepMinus1()
        {
            iosDateTimeCurrent = DateTime.Now.Date.AddDays(-1);

            if (Device.RuntimePlatform == "iOS")
            {
                DependencyService.Get<IHealthDataGetterIOS>().GetStepsForDay(LoadStepMinus1_Loaded, iosDateTimeCurrent);
            }
            else
            {
                DependencyService.Get<IHealthDataGetter>().GetStepsForDay(LoadStepMinus1_Loaded, iosDateTimeCurrent);
            }
        }
        private void LoadStepMinus1_Loaded(double steps)
        {
            AddActivityRow_iOS((int)steps);
            LoadStepMinus2();
        }
         private void LoadStepMinus2()
        {
            iosDateTimeCurrent = DateTime.Now.Date.AddDays(-2);

            if (Device.RuntimePlatform == "iOS")
            {
                DependencyService.Get<IHealthDataGetterIOS>().GetStepsForDay(LoadStepMinus2_Loaded, iosDateTimeCurrent);
            }
            else
            {
                DependencyService.Get<IHealthDataGetter>().GetStepsForDay(LoadStepMinus2_Loaded, iosDateTimeCurrent);
            }
        }
        private void LoadStepMinus2_Loaded(double steps)
        {
            AddActivityRow_iOS((int)steps);
            LoadStepMinus3();
        }
         private void LoadStepMinus3()
        {
            iosDateTimeCurrent = DateTime.Now.Date.AddDays(-3);

            if (Device.RuntimePlatform == "iOS")
            {
                DependencyService.Get<IHealthDataGetterIOS>().GetStepsForDay(LoadStepMinus3_Loaded, iosDateTimeCurrent);
            }
            else
            {
                DependencyService.Get<IHealthDataGetter>().GetStepsForDay(LoadStepMinus3_Loaded, iosDateTimeCurrent);
            }
        }
        private void LoadStepMinus3_Loaded(double steps)
        {
            AddActivityRow_iOS((int)steps);
            LoadStepMinus4();
        }
         private void LoadStepMinus4()
        {
            iosDateTimeCurrent = DateTime.Now.Date.AddDays(-4);

            if (Device.RuntimePlatform == "iOS")
            {
                DependencyService.Get<IHealthDataGetterIOS>().GetStepsForDay(LoadStepMinus4_Loaded, iosDateTimeCurrent);
            }
            else
            {
                DependencyService.Get<IHealthDataGetter>().GetStepsForDay(LoadStepMinus4_Loaded, iosDateTimeCurrent);
            }
        }
        /// <summary>
        /// Last link of the chain, so no further request is made.
        /// </summary>
        private void LoadStepMinus4_Loaded(double steps)
        {
            AddActivityRow_iOS((int)steps);
        }

        private void AddActivityRow_iOS(int lastSteps)
        {
            // Days before the account's creation date get no row, so a new account shows fewer
            // than five rows. The chain still goes on to the next day.
            if (iosDateTimeCurrent.Date < App.CurrentUser.CreatedAt.Date)
                return;
            
            RowActivity activityRow = new RowActivity();
            activityRow.SetDistance(GetDistanceText(lastSteps));

            string dateTimeTxt = iosDateTimeCurrent.ToString("yyyy-MM-dd");

            activityRow.SetDate(GetItalianTextFromDate(dateTimeTxt));
            activitiesContainer.Children.Add(activityRow);
        }

        /// <summary>
        /// Builds the Italian message "weekday day month hai fatto N passi…" with an empty second
        /// text argument.
        /// </summary>
        private BoxNewsHomepage CreateAlert(string dateSteps, int numSteps)
        {
            BoxNewsHomepage newAlert = new BoxNewsHomepage();

            string itText = GetItalianTextFromDate(dateSteps);
            newAlert.SetText(itText + " hai fatto " + numSteps + " passi. Che ne dici di una bella passeggiata?", "");

            return newAlert;
        }

        private string GetItalianTextFromDate(string dateTxt)
        {
            // DateTime.Parse uses the current culture and throws on text it cannot read. The
            // callers pass "yyyy-MM-dd" strings or dates from the health service.
            DateTime saved_date = DateTime.Parse(dateTxt);
            string finalTxt = "";

            finalTxt += GetDayWeekToDisplay(saved_date);
            finalTxt += " ";
            // The day number has no padding, so day 7 prints as "7", not "07".
            finalTxt += saved_date.Day.ToString();
            finalTxt += " ";
            finalTxt += GetMonthToDisplay(saved_date.Month);

            return finalTxt;
        }

        /// <summary>
        /// Maps the weekday to its capitalized Italian name, which starts the date label.
        /// </summary>
        private string GetDayWeekToDisplay(DateTime dt)
        {
            if (dt.DayOfWeek == DayOfWeek.Monday)
            {
                return "Lunedì";
            }
            else if (dt.DayOfWeek == DayOfWeek.Tuesday)
            {
                return "Martedì";
            }
            else if (dt.DayOfWeek == DayOfWeek.Wednesday)
            {
                return "Mercoledì";
            }
            else if (dt.DayOfWeek == DayOfWeek.Thursday)
            {
                return "Giovedì";
            }
            else if (dt.DayOfWeek == DayOfWeek.Friday)
            {
                return "Venerdì";
            }
            else if (dt.DayOfWeek == DayOfWeek.Saturday)
            {
                return "Sabato";
            }
            else if (dt.DayOfWeek == DayOfWeek.Sunday)
            {
                return "Domenica";
            }
            
            return "";
        }
        /// <summary>
        /// Maps months 1–12 to lowercase Italian names. Any other number yields an empty string,
        /// which a parsed DateTime cannot produce.
        /// </summary>
        private string GetMonthToDisplay(int month)
        {
            if(month == 1)
            {
                return "gennaio";
            }
            else if (month == 2)
            {
                return "febbraio";
            }
            else if (month == 3)
            {
                return "marzo";
            }
            else if (month == 4)
            {
                return "aprile";
            }
            else if (month == 5)
            {
                return "maggio";
            }
            else if (month == 6)
            {
                return "giugno";
            }
            else if (month == 7)
            {
                return "luglio";
            }
            else if (month == 8)
            {
                return "agosto";
            }
            else if (month == 9)
            {
                return "settembre";
            }
            else if (month == 10)
            {
                return "ottobre";
            }
            else if (month == 11)
            {
                return "novembre";
            }
            else if (month == 12)
            {
                return "dicembre";
            }

            return "";
        }

        /// <summary>
        /// Formats steps in Italian style, with a comma for decimals and a dot between thousands,
        /// and estimates distance at 0.0008 km (0.8 m) per step. For example, 12345 steps gives
        /// "12.345 passi - 9,88 km", because 12345 × 0.0008 = 9.876, which rounds to 9,88.
        /// </summary>
        private string GetDistanceText(int steps)
        {
            string text = "";

            var customprovider = new NumberFormatInfo();
            customprovider.NumberDecimalSeparator = ",";
            customprovider.NumberGroupSeparator = ".";
            
            float conversionToKm = 0.0008f;

            // The "#,##" pattern prints nothing for zero, so counts that are not positive are
            // written as "0" instead.
            if (steps > 0) {
                text = steps.ToString("#,##", customprovider); //sets a . after 1000s
            }
            else {
                text = "0";
            }
            text += " passi - ";
            // The "0" before the decimals keeps a leading digit, so 500 steps shows "0,40" rather
            // than ",40".
            text += (steps * conversionToKm).ToString("#,##0.00", customprovider);
            text += " km";
            
            return text;
        }
    }
}
