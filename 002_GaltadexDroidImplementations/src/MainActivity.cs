/*
 * Launcher activity that starts Xamarin.Forms and the app, then creates and connects the health
 * data store. The store and the permission flag are public fields read by HealthDataGetter.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Com.Quavilor.Android.Sdk.Healthdata;
using Galtadex.Droid.Implementations;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Galtadex.Droid
{
    [Activity(Name = "galtadex.droid.MainActivity", Label = "Galtadex", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        public HealthDataStore mStore;
        public bool mPermissionGranted;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Forms.Init has to run before LoadApplication builds the App.
            Forms.Init(this, bundle);
            LoadApplication(new App());

            // The store is created after the app is loaded, so mStore is null until OnCreate
            // reaches this line.
            mStore = new HealthDataStore(this, new ConnectionListenerCustom(this));
            mStore.ConnectService();
        }

        public void StartAppAfterPermission()
        {
            mPermissionGranted = true;
        }

        public void RequestPermissionInMA()
        {
            // Only read access to step counts is requested.
            var pmsKeySet = new HashSet<HealthPermissionManager.PermissionKey>
            {
                new HealthPermissionManager.PermissionKey(HealthConstants.StepCount.HealthDataType, HealthPermissionManager.PermissionType.Read)
            };
            new HealthPermissionManager(mStore).RequestPermissions(pmsKeySet, this).SetResultListener(new PermissionListener(this));
        }

        class PermissionListener : Java.Lang.Object, IHealthResultHolderResultListener
        {
            readonly MainActivity activity;

            public PermissionListener(MainActivity activity)
            {
                this.activity = activity;
            }

            public void OnResult(Java.Lang.Object result)
            {
                // mPermissionGranted is set only when every permission in the result map is
                // granted. An empty map also passes, because All is true when there are no items.
                if (((HealthPermissionManager.PermissionResult)result).ResultMap.Values.All(granted => granted.BooleanValue()))
                    activity.StartAppAfterPermission();
            }
        }
    }
}
