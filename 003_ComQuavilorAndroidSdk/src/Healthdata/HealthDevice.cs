/*
 * Managed wrapper for the Java HealthDevice class that exposes no members beyond the handle
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Healthdata {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDevice']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDevice", DoNotGenerateAcw=true)]
	public class HealthDevice : global::Java.Lang.Object {

		/// <summary>
		/// Wraps an existing Java reference, taking or sharing it as transfer says.
		/// </summary>
		protected HealthDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
