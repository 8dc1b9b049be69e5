using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Database {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.internal.database']/class[@name='BulkCursorDescriptor']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/database/BulkCursorDescriptor", DoNotGenerateAcw=true)]
	public sealed class BulkCursorDescriptor : global::Java.Lang.Object {

		/// <summary>
		/// Internal, so only the runtime wrapping a Java reference creates instances.
		/// </summary>
		internal BulkCursorDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
