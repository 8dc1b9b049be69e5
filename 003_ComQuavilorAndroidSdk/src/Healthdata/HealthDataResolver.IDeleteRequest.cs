/*
 * Lets a raw Java handle to a delete-request object be used through the IDeleteRequest interface.
 * The constructor checks that the handle is an instance of the Java type, then keeps a global
 * reference to the object's concrete class, which serves as the threshold class for calls. Dispose
 * releases that reference before the base object disposes.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	public partial class HealthDataResolver
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthDataResolver.DeleteRequest']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest", DoNotGenerateAcw=true)]
		internal class IDeleteRequestInvoker : global::Java.Lang.Object, global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IDeleteRequest {

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest", typeof (IDeleteRequestInvoker));

			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class, set in the
			/// constructor and zeroed in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IDeleteRequest GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IDeleteRequest> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so a handle of the wrong Java type throws
			/// InvalidCastException before any wrapper is bound to it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.quavilor.android.sdk.healthdata.HealthDataResolver.DeleteRequest"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after the deletion keeps a repeated Dispose from deleting the
				// same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDeleteRequestInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lasts only for the current native
				// frame. It is promoted to a global one, and the local is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

		}
	}
}
#pragma warning restore 1591
