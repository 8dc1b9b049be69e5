/*
 * Managed wrapper for the Java HealthData class that has nothing beyond the handle constructor.
 */
using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Healthdata {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthData']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthData", DoNotGenerateAcw=true)]
	public class HealthData : global::Java.Lang.Object {

		/// <summary>
		/// Wraps an existing Java reference, with ownership handled as transfer says.
		/// </summary>
		protected HealthData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
