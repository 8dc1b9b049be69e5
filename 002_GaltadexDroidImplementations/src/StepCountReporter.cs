/*
 * Wraps a health data store to run asynchronous step-count reads. ReadStepCount builds a read
 * request limited to the count property and a local time range. A nested listener then totals the
 * returned rows and reports once.
 */
using System;
using Android.Database;
using Com.Quavilor.Android.Sdk.Healthdata;

namespace Galtadex.Droid.Implementations
{
    /// <summary>
    /// Reads step counts from the Quavilor Health data store.
    /// </summary>
    public class StepCountReporter
    {
        readonly HealthDataStore mStore;

        public StepCountReporter(HealthDataStore store)
        {
            mStore = store;
        }

        // Sums the steps counted between start and end (local time) and hands the total to onResult once.
        public void ReadStepCount(DateTime start, DateTime end, Action<double> onResult)
        {
            // Rows are matched on their start time, using their time offset, between the two
            // millisecond bounds.
            HealthDataResolver.IReadRequest request = new HealthDataResolver.ReadRequestBuilder()
                .SetDataType(HealthConstants.StepCount.HealthDataType)
                .SetProperties(new[] { HealthConstants.StepCount.Count })
                .SetLocalTimeRange(HealthConstants.StepCount.StartTime, HealthConstants.StepCount.TimeOffset, ToMillis(start), ToMillis(end))
                .Build();
            new HealthDataResolver(mStore, null).Read(request).SetResultListener(new StepCountListener(onResult));
        }

        /// <summary>
        /// Milliseconds from the Unix epoch, taken from the DateTime's wall-clock value with its
        /// Kind ignored; a value one day after the epoch gives 86400000.
        /// </summary>
        static long ToMillis(DateTime time) => (long)(time - new DateTime(1970, 1, 1)).TotalMilliseconds;

        class StepCountListener : Java.Lang.Object, IHealthResultHolderResultListener
        {
            readonly Action<double> onResult;

            public StepCountListener(Action<double> onResult)
            {
                this.onResult = onResult;
            }

            public void OnResult(Java.Lang.Object result)
            {
                var readResult = (HealthDataResolver.ReadResult)result;
                int count = 0;
                ICursor cursor = readResult.ResultCursor;
                // A missing cursor or a cursor with no rows gives a total of 0.
                while (cursor != null && cursor.MoveToNext())
                    count += cursor.GetInt(cursor.GetColumnIndex(HealthConstants.StepCount.Count));
                // The result is closed before the callback, so onResult receives only the total.
                readResult.Close();
                onResult(count);
            }
        }
    }
}
