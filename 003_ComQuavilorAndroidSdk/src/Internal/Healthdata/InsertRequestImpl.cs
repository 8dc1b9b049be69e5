using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='InsertRequestImpl']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/healthdata/InsertRequestImpl", DoNotGenerateAcw=true)]
	public sealed class InsertRequestImpl : global::Java.Lang.Object {

		internal InsertRequestImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
