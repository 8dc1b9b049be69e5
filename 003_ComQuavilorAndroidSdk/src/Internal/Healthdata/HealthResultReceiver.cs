using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='HealthResultReceiver']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/healthdata/HealthResultReceiver", DoNotGenerateAcw=true)]
	public class HealthResultReceiver : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='HealthResultReceiver.ForwardAsync']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/healthdata/HealthResultReceiver$ForwardAsync", DoNotGenerateAcw=true)]
		public class ForwardAsync : global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver {

			protected ForwardAsync (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		protected HealthResultReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
