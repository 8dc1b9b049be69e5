/*
 * Handles connection events from the health data store for the app's main activity. On connect it
 * builds a step-count reporter from the activity's store and checks read permission for step count
 * data. If permission is granted it starts the app; otherwise it asks the activity to request
 * permission. The activity is reached through Forms.Context, so that context must be the
 * MainActivity, with its store already set.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Java.Lang;
using Com.Quavilor.Android.Sdk.Healthdata;
using Xamarin.Forms;

namespace Galtadex.Droid.Implementations
{
    /// <summary>
    /// Receives connection events from the Quavilor Health data store; only a successful connect
    /// does any work.
    /// </summary>
    public class ConnectionListenerCustom : Java.Lang.Object, HealthDataStore.IConnectionListener
    {
        /// <summary>
        /// Replaced with a new reporter on every successful connect.
        /// </summary>
        StepCountReporter mReporter;

        /// <summary>
        /// The context argument is not kept; the activity is taken from Forms.Context instead.
        /// </summary>
        public ConnectionListenerCustom(Context context)
        {
        }

        public void OnConnected()
        {
            MainActivity mainActivity = (MainActivity)Forms.Context;
            mReporter = new StepCountReporter(mainActivity.mStore);
            bool isPermissionAcquired = IsPermissionAcquired();

            if (isPermissionAcquired)
            {
                mainActivity.StartAppAfterPermission();
            }
            else
            {
                requestPermission();
            }
        }

        public void OnConnectionFailed(HealthConnectionErrorResult p0)
        {
        }

        public void OnDisconnected()
        {
        }

        // Function to check Permission using Quavilor Health SDK Library
        bool IsPermissionAcquired()
        {
            MainActivity mainActivity = (MainActivity)Forms.Context;
            HealthPermissionManager.PermissionKey heartRatePermKey = new HealthPermissionManager.PermissionKey(
               "com.quavilor.health.step_count",
               HealthPermissionManager.PermissionType.Read
          );

            var pmsManager = new HealthPermissionManager(mainActivity.mStore);
            try
            {
                HashSet<HealthPermissionManager.PermissionKey> pmsKeySet = new HashSet<HealthPermissionManager.PermissionKey>();
                pmsKeySet.Add(heartRatePermKey);
                // The returned map is keyed by permission key and holds a Java Boolean for each
                // key that was asked about.
                IDictionary<HealthPermissionManager.PermissionKey, Java.Lang.Boolean> resultMap = pmsManager.IsPermissionAcquired(pmsKeySet);

                resultMap.TryGetValue(heartRatePermKey, out var flag); // Get the Value associated with key in result map
                // A missing entry leaves flag null, which counts as not granted.
                if (flag != null)
                {
                    return flag.BooleanValue();
                }

            }
            catch (System.Exception)
            {
            }
            // Reached when the entry is missing or any exception is thrown, so a failed check is
            // treated as no permission.
            return false;
        }


        void requestPermission()
        {
            MainActivity mainActivity = (MainActivity)Forms.Context;
            mainActivity.RequestPermissionInMA();
        }

        // Generate Key Set
        HashSet<HealthPermissionManager.PermissionKey> GeneratePermissionKeySet()
        {
            HashSet<HealthPermissionManager.PermissionKey> pmsKeySet = new HashSet<HealthPermissionManager.PermissionKey>();
            // Builds a set holding a single read key for daily step trend data.
            pmsKeySet.Add(new HealthPermissionManager.PermissionKey(
              "com.quavilor.shealth.step_daily_trend",
             HealthPermissionManager.PermissionType.Read
          ));
            return pmsKeySet;
        }

    }
}
