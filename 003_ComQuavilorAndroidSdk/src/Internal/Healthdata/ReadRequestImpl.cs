using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='ReadRequestImpl']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/healthdata/ReadRequestImpl", DoNotGenerateAcw=true)]
	public sealed class ReadRequestImpl : global::Java.Lang.Object {

		internal ReadRequestImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
