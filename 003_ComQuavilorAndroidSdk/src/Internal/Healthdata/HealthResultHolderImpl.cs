/*
 * Binds a Java result holder that also serves as a remote result listener, so managed code can
 * both use it and subclass it. AcquireResult, CancelResult and OnReceiveHealthResult are
 * overridable: each has a cached connector delegate and a static n_ callback that Java calls,
 * which finds the managed peer for the Java object and runs the override. Await, Cancel, SetResult
 * and SetResultListener always run the Java class's own code through nonvirtual calls and have no
 * connector. Results travel as plain Java.Lang.Object because the Java type parameter T is erased.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='HealthResultHolderImpl']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/healthdata/HealthResultHolderImpl", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.quavilor.android.sdk.healthdata.HealthResultHolder.BaseResult"})]
	public class HealthResultHolderImpl : global::Java.Lang.Object, global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.IRemoteResultListener {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='HealthResultHolderImpl.ResultHandler']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/healthdata/HealthResultHolderImpl$ResultHandler", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.quavilor.android.sdk.healthdata.HealthResultHolder.BaseResult"})]
		public class ResultHandler : global::Android.OS.Handler {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// The nested Handler binding carries only peer plumbing. Its protected constructor
			// wraps an existing reference, and it has no constructor that creates a Java object by
			// itself.
			protected ResultHandler (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// JNI names a nested class with the $ separator, so that form must be kept here.
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/quavilor/android/sdk/internal/healthdata/HealthResultHolderImpl$ResultHandler", typeof (ResultHandler));
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Protected, so only subclasses or the runtime can wrap an existing reference. No
		// constructor here creates a new Java holder.
		protected HealthResultHolderImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/quavilor/android/sdk/internal/healthdata/HealthResultHolderImpl", typeof (HealthResultHolderImpl));
		// Holds the connector delegate after its first creation, so every later registration
		// reuses the same delegate.
		static Delegate? cb_acquireResult;
#pragma warning disable 0169
		// The Register attribute on AcquireResult names this method as its connector, so the
		// runtime calls it when registering natives for a managed subclass that overrides
		// AcquireResult.
		static Delegate GetAcquireResultHandler ()
		{
			if (cb_acquireResult == null)
				cb_acquireResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AcquireResult);
			return cb_acquireResult;
		}

		static IntPtr n_AcquireResult (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this. The lookup
			// returns the managed peer, so the virtual call reaches a subclass's override.
			var __this = global::Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultHolderImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The result is returned as a new local reference that Java takes over when the native
			// method returns. A null result becomes a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AcquireResult ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='HealthResultHolderImpl']/method[@name='acquireResult' and count(parameter)=0]"
		[global::Android.Runtime.Register ("acquireResult", "()Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;", "GetAcquireResultHandler")]
		protected virtual unsafe global::Java.Lang.Object? AcquireResult ()
		{
			const string __id = "acquireResult.()Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;";
			// A virtual call is made when this is exactly HealthResultHolderImpl; otherwise a
			// nonvirtual call goes to the Java implementation. This way, an override that calls
			// base reaches Java instead of looping back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='HealthResultHolderImpl']/method[@name='await' and count(parameter)=0]"
		[global::Android.Runtime.Register ("await", "()Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;", "")]
		public unsafe global::Java.Lang.Object? Await ()
		{
			const string __id = "await.()Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;";
			// A nonvirtual call always runs the Java class's await, even on a subclass. The erased
			// result must be cast by the caller.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='HealthResultHolderImpl']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			// Like Await, this has no connector, so a managed subclass cannot change what Java
			// runs for cancel.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Holds the cancelResult connector delegate once it has been created.
		static Delegate? cb_cancelResult;
#pragma warning disable 0169
		// This connector is named by the Register attribute on CancelResult and runs when natives
		// are registered for an overriding subclass.
		static Delegate GetCancelResultHandler ()
		{
			if (cb_cancelResult == null)
				cb_cancelResult = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelResult);
			return cb_cancelResult;
		}

		static void n_CancelResult (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultHolderImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual CancelResult, which is the override when the peer is a
			// managed subclass.
			__this.CancelResult ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='HealthResultHolderImpl']/method[@name='cancelResult' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelResult", "()V", "GetCancelResultHandler")]
		protected virtual unsafe void CancelResult ()
		{
			const string __id = "cancelResult.()V";
			// This uses the same virtual-or-nonvirtual choice as AcquireResult, so a base call
			// from an override goes to the Java cancelResult.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_;
#pragma warning disable 0169
		// The delegate's parameters mirror the Java method: the JNI environment, this, the int
		// code and the result object.
		static Delegate GetOnReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_Handler ()
		{
			if (cb_onReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ == null)
				cb_onReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_);
			return cb_onReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_;
		}

		static void n_OnReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultHolderImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The result argument is wrapped with DoNotTransfer because Java owns that reference
			// for the duration of the call. A null argument yields null.
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveHealthResult (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='HealthResultHolderImpl']/method[@name='onReceiveHealthResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.quavilor.android.sdk.healthdata.HealthResultHolder.BaseResult']]"
		[global::Android.Runtime.Register ("onReceiveHealthResult", "(ILcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;)V", "GetOnReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_Handler")]
		public virtual unsafe void OnReceiveHealthResult (int p0, global::Java.Lang.Object? p1)
		{
			// p1 becomes a fresh local reference owned here, released in finally even if the Java
			// call throws. p0 crosses as a plain int.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				const string __id = "onReceiveHealthResult.(ILcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;)V";
				// The same virtual-or-nonvirtual dispatch as AcquireResult keeps an override that
				// calls base from recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='HealthResultHolderImpl']/method[@name='setResult' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthResultHolder.BaseResult']]"
		[global::Android.Runtime.Register ("setResult", "(Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;)V", "")]
		public unsafe void SetResult (global::Java.Lang.Object? p0)
		{
			// The result crosses as erased T through a new local reference that is deleted after
			// the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				const string __id = "setResult.(Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;)V";
				// The call is nonvirtual, so the Java setResult runs even on a subclass.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='HealthResultHolderImpl']/method[@name='setResultListener' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthResultHolder.ResultListener']]"
		[global::Android.Runtime.Register ("setResultListener", "(Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$ResultListener;)V", "")]
		public unsafe void SetResultListener (global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderResultListener? p0)
		{
			const string __id = "setResultListener.(Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$ResultListener;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The listener's existing handle is borrowed, so no local reference is made or
			// deleted. A null listener is passed to Java as a null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

	}
}
