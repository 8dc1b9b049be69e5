/*
 * Shows a step count and an estimated distance in kilometres, read from the platform health
 * service on Android or iOS, or a message asking for access when no data can be read. Init handles
 * a single day and InitInverval handles a date range. Each stores its dates in fields, then gets a
 * permission result: on Android it checks synchronously whether the fitness app is installed, and
 * on iOS it waits for an asynchronous callback. The permission handler then asks the same service
 * for steps, passing InitiStepsAndKmBlocks as the callback that fills the labels.
 */
using Galtadex.Interfaces;
using Galtadex.Views.Patient.Popup;
using Microcharts;
using Rg.Plugins.Popup.Services;
using SkiaSharp;
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GridActivity : ContentView
    {
        /// <summary>
        /// Read later by OnHealthPermissionGranted when it requests steps, so it must be set before
        /// the permission check runs.
        /// </summary>
        public DateTime dateForInit;
        /// <summary>
        /// Start and end of the range used by OnHealthPermissionGrantedInterval; both are set
        /// together in InitInverval.
        /// </summary>
        public DateTime dateForInitInvervalStart;
        public DateTime dateForInitInvervalEnd;
        bool lastPermission;

        public GridActivity()
        {
            InitializeComponent();

            // Loads today's data as soon as the view is built; callers can call Init or
            // InitInverval again later to change the day or range.
            Init(DateTime.Now.Date);
        }

        public void Init(DateTime dateToShow)
        {
            dateForInit = dateToShow;
            if (Device.RuntimePlatform == "Android")
            {
                // Check if Google Fit is installed
                bool isGoogleFitInstalled = DependencyService.Get<IHealthDataGetter>().IsGoogleFitInstalled();
                // On Android, whether the app is installed is used as the permission result.
                OnHealthPermissionGranted(isGoogleFitInstalled);
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                // Check if Health permissions granted on iOS
                DependencyService.Get<IHealthDataGetterIOS>().GetHealthPermissionAsync(OnHealthPermissionGranted);
            }
        }

        public void InitInverval(DateTime dateStart, DateTime dateEnd)
        {
            dateForInitInvervalStart = dateStart;
            dateForInitInvervalEnd = dateEnd;
            if (Device.RuntimePlatform == "Android")
            {
                // Check if Google Fit is installed
                bool isGoogleFitInstalled = DependencyService.Get<IHealthDataGetter>().IsGoogleFitInstalled();
                OnHealthPermissionGrantedInterval(isGoogleFitInstalled);
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                // Check if Health permissions granted on iOS
                DependencyService.Get<IHealthDataGetterIOS>().GetHealthPermissionAsync(OnHealthPermissionGrantedInterval);
            }
        }

        /// <summary>
        /// Sends "hideMenu" before opening the popup for adding an activity goal.
        /// </summary>
        public async void OnCreateGoalClick(object sender, EventArgs e)
        {
            MessagingCenter.Send(this, "hideMenu");
            await PopupNavigation.PushAsync(new PopupAddGoal("activity", false), true);
        }

        /// <summary>
        /// Changes only which elements are visible and does not reload any step data.
        /// </summary>
        public void RefreshVisibility()
        {
            if (App.CanUseFitSalute())
            {
                // Show data with permissions granted
                mainGrid.IsVisible = true;
                noConnectionLabel.IsVisible = false;
            }
            else
            {
                // Show Grant Permissions label
                ShowMessagePermissionNotGranted();
            }
        }

        private void OnHealthPermissionGranted(bool permissionIsGranted)
        {

            // The app-level setting overrides a granted platform permission, so a false setting
            // always shows the permission message.
            if (!App.CanUseFitSalute())
            {
                permissionIsGranted = false;
            }

            lastPermission = permissionIsGranted;

            if (permissionIsGranted)
            {
                // Show data with permissions granted
                mainGrid.IsVisible = true;
                noConnectionLabel.IsVisible = false;
                // Stores the setting as true after a successful check.
                App.SetUseFitSaluteTrue();

                // Dependency injection of read operation
                if (Device.RuntimePlatform == "iOS")
                {
                    DependencyService.Get<IHealthDataGetterIOS>().GetStepsForDay(InitiStepsAndKmBlocks, dateForInit);
                }
                else if (Device.RuntimePlatform == "Android")
                {
                    DependencyService.Get<IHealthDataGetter>().GetStepsForDay(InitiStepsAndKmBlocks, dateForInit);
                }
            }
            else
            {
                // Show Grant Permissions label
                ShowMessagePermissionNotGranted();
            }
        }

        /// <summary>
        /// Same flow as OnHealthPermissionGranted, but it requests the total for the stored start
        /// and end dates through the same label callback.
        /// </summary>
        private void OnHealthPermissionGrantedInterval(bool permissionIsGranted)
        {
            if (!App.CanUseFitSalute())
            {
                permissionIsGranted = false;
            }

            lastPermission = permissionIsGranted;

            if (permissionIsGranted)
            {
                // Show data with permissions granted
                mainGrid.IsVisible = true;
                noConnectionLabel.IsVisible = false;
                App.SetUseFitSaluteTrue();

                // Dependency injection of read operation
                if (Device.RuntimePlatform == "iOS")
                {
                    DependencyService.Get<IHealthDataGetterIOS>().GetStepsForInteval(InitiStepsAndKmBlocks, dateForInitInvervalStart, dateForInitInvervalEnd);
                }
                else if (Device.RuntimePlatform == "Android")
                {
                    DependencyService.Get<IHealthDataGetter>().GetStepsForInteval(InitiStepsAndKmBlocks, dateForInitInvervalStart, dateForInitInvervalEnd);
                }

            }
            else
            {
                // Show Grant Permissions label
                ShowMessagePermissionNotGranted();
            }
        }

        /// <summary>
        /// Hides the data grid and shows platform-specific guidance; other platforms only toggle
        /// visibility and keep the existing label text.
        /// </summary>
        private void ShowMessagePermissionNotGranted()
        {
            mainGrid.IsVisible = false;
            if (Device.RuntimePlatform == "iOS")
            {
                noConnectionLabel.Text = "Consenti all'app Galtadex di leggere, dall'app Salute, i dati relativi alle tue attività per mostrarle all'interno dell'app.";
            }
            else if (Device.RuntimePlatform == "Android")
            {
                noConnectionLabel.Text = "Installa l'app Google Fit e consenti all'app Galtadex di leggere i dati relativi alle tue tue attività per mostrarle all'interno dell'app.";
            }
            noConnectionLabel.IsVisible = true;
        }

        private void InitiStepsAndKmBlocks(Double steps)
        {
            // The labels are updated on the main thread because this method runs as a callback
            // passed to the platform services.
            Device.InvokeOnMainThreadAsync(() =>
            {
                //Set Separator decimal value
                NumberFormatInfo provider = new NumberFormatInfo();
                // Comma for decimals and dot for thousands, so the output is the same whatever the
                // device culture.
                provider.NumberDecimalSeparator = ",";
                provider.NumberGroupSeparator = ".";

                float stepLengthInKm = 0.0008f;

                // First block *STEPS
                if (steps > 0)
                {
                    // The pattern has no decimals, so 12345.6 steps is shown as "12.346".
                    stepsTxt.Text = steps.ToString("#,##", provider);
                }
                else
                {
                    // Zero and negative values are shown as plain "0", so the formatted branch
                    // handles only positive counts.
                    stepsTxt.Text = "0";
                }

                // Second block *KM
                kmTxt.Text = (steps * stepLengthInKm).ToString("#,##0.00", provider);
            });
        }

        /// <summary>
        /// Builds a gauge with one entry on a fixed 0 to 10000 scale, so a value of 5000 fills half
        /// of it; values above 10000 are not clamped here.
        /// </summary>
        RadialGaugeChart CreateStepChart(int val)
        {
            var entries = new[]
                {
                    new Microcharts.Entry(val)
                    {
                        Color = SKColor.Parse("#26AD82")
                    }
                };
            var chart = new RadialGaugeChart
            {
                Entries = entries,
                BackgroundColor = SKColors.Transparent,
                MaxValue = 10000,
                MinValue = 0
            };

            return chart;
        }
    }
}
