/*
 * Wraps a Java object that implements RemoteResultListener so .NET code can call it, and supplies
 * the native callback that sends Java-side calls to a managed listener. The constructor first
 * checks that the handle really implements the interface. It then keeps a global reference to the
 * object's runtime class, which later method lookups use and Dispose releases. Outgoing calls look
 * up the method ID once per wrapper, then pass the int and a local reference to the object through
 * JNI.
 */
using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {
	// 
	// Java Package name: com.quavilor.android.sdk.internal.healthdata
	// Java Type name: RemoteResultListener
	// Java Type full name: com.quavilor.android.sdk.internal.healthdata.RemoteResultListener
	//
	[global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/internal/healthdata/RemoteResultListener", DoNotGenerateAcw=true)]
	internal class IRemoteResultListenerInvoker : global::Java.Lang.Object, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.IRemoteResultListener {

		/// <summary>
		/// Peer-member data for the interface type itself. java_class_ref uses it to check handles
		/// in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavilor/android/sdk/internal/healthdata/RemoteResultListener", typeof (IRemoteResultListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own class, not the interface, so it stays valid
		/// across JNI calls until Dispose deletes it.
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

		public static new IRemoteResultListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRemoteResultListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base-constructor call, so a handle whose object does not
			// implement the interface throws InvalidCastException before any wrapper state exists.
			// The message names the actual class and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavilor.android.sdk.internal.healthdata.RemoteResultListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field back to zero after the delete makes a second Dispose skip the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRemoteResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lives only until the current native
			// frame returns. It is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_;
#pragma warning disable 0169
		static Delegate GetOnReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_Handler ()
		{
			// The native-callable delegate is created on first request and cached in a static
			// field, so later registrations reuse the same instance.
			if (cb_onReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ == null)
				cb_onReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_);
			return cb_onReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_;
		}

		/// <summary>
		/// Entry point when Java calls the listener. Both handles are wrapped with DoNotTransfer
		/// because the JNI caller still owns them. The call then goes to whatever managed object
		/// backs native__this.
		/// </summary>
		static void n_OnReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.IRemoteResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.IRemoteResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveHealthResult (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_;
		public unsafe void OnReceiveHealthResult (int p0, global::Java.Lang.Object p1)
		{
			// The method ID is resolved on first use against this object's class and reused for
			// later calls on the same wrapper.
			if (id_onReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ == IntPtr.Zero)
				id_onReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ = JNIEnv.GetMethodID (class_ref, "onReceiveHealthResult", "(ILcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;)V");
			// p1 gets its own local reference for the call. It is deleted straight after
			// CallVoidMethod so repeated calls do not pile up local references.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
