/*
 * Wraps a Java object of class HealthResultHolder so that managed code can call it through
 * IHealthResultHolder, and also lets Java call a managed implementation. For each method, calls in
 * one direction go from managed code to Java: the instance looks up a method ID against class_ref
 * on first use, caches it, and calls through JNIEnv. Calls in the other direction go from Java to
 * managed code: the static n_* functions, reached through the Get*Handler delegates named in the
 * interface's Register attributes, find the managed peer for native__this and forward the call.
 * The constructor must set class_ref before any method-ID lookup, and Dispose releases it.
 */
using Android.OS;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Com.Quavilor.Android.Sdk.Healthdata {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealthResultHolder']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthResultHolder", DoNotGenerateAcw=true)]
	internal class IHealthResultHolderInvoker : global::Java.Lang.Object, IHealthResultHolder {

		/// <summary>
		/// Peer-member table keyed by the Java type name; it backs both JniPeerMembers and
		/// java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthResultHolder", typeof (IHealthResultHolderInvoker));

		/// <summary>
		/// This is the class declared for the interface and is used only by Validate's instance
		/// check. It is not class_ref, which is the runtime class of the wrapped object.
		/// </summary>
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

		/// <summary>
		/// Global reference owned by this instance. It is created in the constructor, used for
		/// every GetMethodID call, and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The "new" modifier hides the base GetObject so that callers get the result typed as
		/// IHealthResultHolder.
		/// </summary>
		public static new IHealthResultHolder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHealthResultHolder> (handle, transfer);
		}

		/// <summary>
		/// Validate is called inside the base(...) argument, so it runs before the base constructor
		/// receives the handle. A handle whose object is not a HealthResultHolder throws
		/// InvalidCastException at that point.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavilor.android.sdk.healthdata.HealthResultHolder"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after it is deleted, so a second Dispose does not delete the same
		/// global reference twice. base.Dispose runs last, after this instance's own reference is
		/// released.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid in the current JNI frame.
		/// It is promoted to a global reference so it can be kept in a field, and the local
		/// reference is deleted so it does not fill the local reference table.
		/// </summary>
		public IHealthResultHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_await;
		#pragma warning disable 0169
		/// <summary>
		/// The handler is created once and cached in cb_await. The runtime finds this method by
		/// name through the Register string, not by a direct call, which is why warning 0169 is
		/// suppressed around it.
		/// </summary>
		static Delegate GetAwaitHandler ()
		{
			if (cb_await == null)
				cb_await = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Await);
			return cb_await;
		}

		/// <summary>
		/// DoNotTransfer is used because Java still owns native__this. The returned result is
		/// turned into a new local handle for the Java caller.
		/// </summary>
		static IntPtr n_Await (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Await ());
		}
#pragma warning restore 0169

		IntPtr id_await;
		public unsafe global::Java.Lang.Object Await ()
		{
			if (id_await == IntPtr.Zero)
				id_await = JNIEnv.GetMethodID (class_ref, "await", "()Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;");
			// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
			// wrapper that releases it. The result is typed as Java.Lang.Object although Java
			// returns HealthResultHolder$BaseResult, so callers must convert it to that type
			// themselves.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_await), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_cancel;
		#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cancel ();
		}
#pragma warning restore 0169

		IntPtr id_cancel;
		public unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel);
		}

		static Delegate cb_setResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_;
		#pragma warning disable 0169
		static Delegate GetSetResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_Handler ()
		{
			if (cb_setResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_ == null)
				cb_setResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_);
			return cb_setResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_;
		}

		static void n_SetResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderResultListener p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderResultListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetResultListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_;
		public unsafe void SetResultListener (global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderResultListener p0)
		{
			if (id_setResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_ == IntPtr.Zero)
				id_setResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_ = JNIEnv.GetMethodID (class_ref, "setResultListener", "(Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$ResultListener;)V");
			// One JValue on the stack holds the single argument. A null listener is passed as
			// IntPtr.Zero, which Java receives as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_, __args);
		}

	}
}
