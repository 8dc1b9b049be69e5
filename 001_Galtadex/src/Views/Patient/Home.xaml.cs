/*
 * Patient home page that shows a radial gauge chart built from fixed entries and opens the chart
 * and mood pages on request. On construction it starts loading the user profile behind a loading
 * popup. It then scans every drug of every pathology for the earliest dose time today that has not
 * yet passed, comparing "HH:mm" strings as seconds since midnight. A failed request shows an error
 * alert instead.
 */
using System;
using System.Collections.Generic;
using Galtadex.Models;
using Galtadex.Utils;
using Galtadex.Views.Patient.Mood;
using Microcharts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Home : ContentPage
    {
        async void OpenChart(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new ChartColumn());
        }

        async void OpenTabbedMood(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new MainTabbedMood());
        }

        /// <summary>
        /// Called from the constructor without being awaited, so the page appears before the
        /// profile arrives. Any exception after the first await is not observed by the caller.
        /// </summary>
        async void GetUserProfileInfo()
        {
            await App.ShowLoadingPopup();
            var response = await ApiManager.GetProfile();
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                PathologyDrug drugToTake = null;
                // Acts as the running minimum. Because the comparison is strict, a dose at exactly
                // "23:59" is never selected, and on ties the first time found wins.
                var limitHourMinute = "23:59";

                foreach (var p in response.Data.User.Pathologies)
                {
                    foreach (var d in p.PathologyDrugs)
                    {
                        if (ThereAreDrugsToTakeInDay(d.Days))
                        {
                            foreach (var time in d.Times)
                            {
                                // Skipping times already gone by leaves only upcoming doses today.
                                if(!TimeIsPassed(time))
                                {
                                    if (GetTimeInSeconds(time) < GetTimeInSeconds(limitHourMinute))
                                    {
                                        drugToTake = d;
                                        limitHourMinute = time;
                                    }
                                }
                            }
                        }
                    }
                }

                if (drugToTake != null)
                {

                }
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        bool ThereAreDrugsToTakeInDay(Days days)
        {
            var dow = DateTime.Now.DayOfWeek;
            var equalsDay = false;

            return equalsDay;
        }

        /// <summary>
        /// The minute is only compared when the hours match. A dose in the current minute counts as
        /// not passed, so at 14:30 "14:30" returns false and "14:29" returns true.
        /// </summary>
        bool TimeIsPassed(string time)
        {
            var timeSpl = time.Split(':');
            var hour = int.Parse(timeSpl[0]);
            var minute = int.Parse(timeSpl[1]);

            var now = DateTime.Now;

            if (now.Hour > hour)
            {
                return true;
            } else if (now.Hour < hour)
            {
                return false;
            }

            if (now.Minute > minute)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Seconds are dropped, so "08:15" gives 8*3600 + 15*60 = 29700. Input without a colon or
        /// with non-numeric parts makes int.Parse or the indexer throw.
        /// </summary>
        int GetTimeInSeconds(string time)
        {
            var timeSpl = time.Split(':');
            var hour = int.Parse(timeSpl[0]);
            var minute = int.Parse(timeSpl[1]);

            return ((hour) * 60 * 60) + (minute * 60);
        }

        /// <summary>
        /// Two fixed gauge rings with values 100 and 50. The field initializer runs before the
        /// constructor assigns it to the chart.
        /// </summary>
        List<Microcharts.Entry> entries = new List<Microcharts.Entry>
        {
            new Microcharts.Entry(100)
            {
                TextColor = SkiaSharp.SKColor.Parse("#333333"),
                Color = SkiaSharp.SKColor.Parse("#ef9c00"),
            },
            new Microcharts.Entry(50)
            {
                TextColor = SkiaSharp.SKColor.Parse("#1b75bc"),
                Color = SkiaSharp.SKColor.Parse("#ef9c00"),
            },
        };

        public Home()
        {
            InitializeComponent();
            // chartView exists only after InitializeComponent has loaded the XAML.
            chartView.Chart = new RadialGaugeChart { Entries = entries };

            GetUserProfileInfo();              
        }
    }
}
