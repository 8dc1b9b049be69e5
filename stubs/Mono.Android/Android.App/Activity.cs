// Stand-in for Android's Android.App.Activity and the [Activity] attribute that marks the launcher.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public class Activity : Context
    {
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        internal void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
    }

    /// <summary>Starts activities the way the system does (Instrumentation.callActivityOnCreate).</summary>
    public class Instrumentation : Java.Lang.Object
    {
        public virtual void CallActivityOnCreate(Activity activity, Bundle icicle)
        {
            activity.PerformCreate(icicle);
        }
    }
}
