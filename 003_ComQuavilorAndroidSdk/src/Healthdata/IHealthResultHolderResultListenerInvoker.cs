/*
 * Wraps a Java HealthResultHolder$ResultListener so that managed code can call onResult on it, and
 * routes Java calls into a managed implementation through n_OnResult. The class keeps the same
 * lifecycle as the holder invoker: it validates the handle, keeps a global reference to the
 * object's runtime class, caches the method ID on first call, and releases the reference in
 * Dispose.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using System.Runtime.CompilerServices;

namespace Com.Quavilor.Android.Sdk.Healthdata {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthResultHolder.ResultListener']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthResultHolder$ResultListener", DoNotGenerateAcw=true)]
	internal class IHealthResultHolderResultListenerInvoker : global::Java.Lang.Object, IHealthResultHolderResultListener {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthResultHolder$ResultListener", typeof (IHealthResultHolderResultListenerInvoker));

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

		IntPtr class_ref;

		public static new IHealthResultHolderResultListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHealthResultHolderResultListener> (handle, transfer);
		}

		/// <summary>
		/// This runs before the base constructor, so an object that does not implement the listener
		/// interface is rejected with InvalidCastException before any wrapper holds its handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavilor.android.sdk.healthdata.HealthResultHolder.ResultListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is promoted to a global one for the field's lifetime, and the
		/// local reference is deleted immediately afterwards.
		/// </summary>
		public IHealthResultHolderResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_;
		#pragma warning disable 0169
		static Delegate GetOnResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_Handler ()
		{
			if (cb_onResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ == null)
				cb_onResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_);
			return cb_onResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_;
		}

		/// <summary>
		/// Both handles are borrowed from the Java caller, which is why they use DoNotTransfer. The
		/// result is passed on as an untyped Java.Lang.Object.
		/// </summary>
		static void n_OnResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_;
		public unsafe void OnResult (global::Java.Lang.Object p0)
		{
			if (id_onResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ == IntPtr.Zero)
				id_onResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;)V");
			// ToLocalJniHandle creates a new local reference owned by this method, or IntPtr.Zero
			// for null. The holder invoker's SetResultListener instead passes the existing Handle
			// without creating a reference.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_, __args);
			// This deletes the local reference made above once the call returns. Removing it would
			// leak one local reference per call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
