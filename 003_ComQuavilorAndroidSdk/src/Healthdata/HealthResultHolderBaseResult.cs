/*
 * Abstract managed wrapper for the Java BaseResult nested in HealthResultHolder, typed as
 * IParcelable.
 */
using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Healthdata {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthResultHolder.BaseResult']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult", DoNotGenerateAcw=true)]
	public abstract class HealthResultHolderBaseResult : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// This is the only constructor, and it only wraps an existing Java reference without
		/// creating a Java object.
		/// </summary>
		protected HealthResultHolderBaseResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
