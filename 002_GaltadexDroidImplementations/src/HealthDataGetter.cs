/*
 * Android implementation of IHealthDataGetter. It reads steps through StepCountReporter using the
 * store held by MainActivity, and caches the last single-day result for later reads.
 */
using System;
using Galtadex.Interfaces;
using Xamarin.Forms;

[assembly: Dependency(typeof(Galtadex.Droid.Implementations.HealthDataGetter))]
namespace Galtadex.Droid.Implementations
{
    /// <summary>
    /// Steps from the Quavilor Health store of MainActivity, once its permission is granted.
    /// </summary>
    public class HealthDataGetter : IHealthDataGetter
    {
        string lastStepsDate = "";
        int lastStepsNum;

        /// <summary>
        /// The cast fails unless Forms.Context is the MainActivity.
        /// </summary>
        static MainActivity Activity => (MainActivity)Forms.Context;

        public bool IsGoogleFitInstalled() => Activity.mPermissionGranted;

        public void GetStepsForDay(Action<double> completionHandler, DateTime dayDate)
        {
            // The range runs from the day's midnight to the next midnight, so any time on a day
            // reads that whole day. Only this method updates the cache.
            new StepCountReporter(Activity.mStore).ReadStepCount(dayDate.Date, dayDate.Date.AddDays(1), steps =>
            {
                lastStepsDate = dayDate.ToString("yyyy-MM-dd");
                lastStepsNum = (int)steps;
                completionHandler(steps);
            });
        }

        public void GetStepsForInteval(Action<double> completionHandler, DateTime dateStartInput, DateTime dateEndInput)
        {
            // The end date is moved to the following midnight, so a start and end on the same day
            // read exactly that one full day.
            new StepCountReporter(Activity.mStore).ReadStepCount(dateStartInput.Date, dateEndInput.Date.AddDays(1), completionHandler);
        }

        /// <summary>
        /// Returns the cached count only when the cached day is today's date, otherwise 0.
        /// </summary>
        public int GetHealthData() => lastStepsDate == DateTime.Now.ToString("yyyy-MM-dd") ? lastStepsNum : 0;

        public int GetLastStepsNum() => lastStepsNum;

        public string GetLastStepsDate() => lastStepsDate;
    }
}
