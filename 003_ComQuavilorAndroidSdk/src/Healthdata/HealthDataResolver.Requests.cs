/*
 * Declares the request types nested in the Java HealthDataResolver as managed wrappers. Their
 * Register attributes name each Java type ($ marks Java nesting) and, for the interfaces, the
 * invoker type that wraps Java instances. The four request interfaces declare no members of their
 * own, so a request object is used only as an opaque handle. StepCountReporter uses the
 * IReadRequest from ReadRequestBuilder.Build this way. TimeGroupUnit is mapped as a subclass of
 * Java.Lang.Enum.
 */
using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Healthdata {

	public partial class HealthDataResolver {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthDataResolver.AggregateRequest']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest", "", "Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver/IAggregateRequestInvoker")]
		public interface IAggregateRequest : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.TimeGroupUnit']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$TimeGroupUnit", DoNotGenerateAcw=true)]
		public sealed class AggregateRequestTimeGroupUnit : global::Java.Lang.Enum {

			/// <summary>
			/// The handle constructor is internal, so code outside this assembly cannot create
			/// instances; they come from Java enum values wrapped by the binding.
			/// </summary>
			internal AggregateRequestTimeGroupUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthDataResolver.DeleteRequest']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest", "", "Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver/IDeleteRequestInvoker")]
		public interface IDeleteRequest : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthDataResolver.ReadRequest']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest", "", "Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver/IReadRequestInvoker")]
		public interface IReadRequest : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthDataResolver.UpdateRequest']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest", "", "Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver/IUpdateRequestInvoker")]
		public interface IUpdateRequest : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		}
	}
}
