/*
 * Lets managed code call a Java object that implements the IDataResolver interface, and turns
 * calls from Java back into calls on a managed implementation. The constructor checks that the
 * handle implements the interface and keeps a global reference to the object's runtime class. Each
 * outbound method looks up its Java method ID against that class on first use, converts strings to
 * local references, passes object handles or null, makes the JNI call, wraps any result, and frees
 * the string references. For inbound calls, each Get...Handler builds and caches a delegate over
 * an n_ method. That n_ method turns the raw JNI handles into managed objects and calls the
 * interface method on the managed peer of the Java "this". Delegate caches are static and shared
 * by all instances, while the class reference and method IDs belong to one instance and depend on
 * the constructor having run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {

	/// <summary>
	/// Managed proxy for a Java object that implements
	/// com.quavilor.android.sdk.healthdata.IDataResolver. Each interface method is forwarded
	/// through JNI to that object, and each n_ callback turns a Java call back into a call on the
	/// managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/IDataResolver", DoNotGenerateAcw=true)]
	internal class IDataResolverInvoker : Java.Lang.Object, global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver {
		/// <summary>
		/// JNI reference to the IDataResolver interface class itself, taken from the shared peer
		/// members, so it stays valid for as long as _members does; Validate uses it to test
		/// instances before any invoker exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the peer-member table built for the interface's Java
		/// name, so member lookups inherited from the base class resolve against it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class of the wrapped object rather than the interface
		/// class; it is the same global reference the method-ID lookups in this class use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is this invoker type, because _members is
		/// built with typeof(IDataResolverInvoker).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual Java class. It is set once in the
		/// constructor and released in Dispose, and every GetMethodID call in this class resolves
		/// against it. While it is IntPtr.Zero, no method ID can be looked up.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle through the generic Java.Lang.Object lookup.
		/// The transfer argument decides whether the returned wrapper takes over the caller's JNI
		/// reference.
		/// </summary>
		public static IDataResolver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataResolver> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so an unsuitable handle is rejected
		/// before the base class takes ownership of it or any class reference is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The test is against the interface class, not a concrete class, so any Java class
			// that implements IDataResolver passes. The exception message names the runtime class
			// of the handle alongside the interface's Java name, which shows which object failed.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavilor.android.sdk.healthdata.IDataResolver"));
			// The handle is passed through unchanged, so a successful check leaves ownership to
			// the base constructor according to the caller's transfer value.
			return handle;
		}

		/// <summary>
		/// Releases the class reference this instance owns, then lets the base class release the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The guard means a repeated Dispose, or one after a constructor that never set
			// class_ref, skips DeleteGlobalRef on a zero handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing here is what makes the guard above work on a second call. It also marks the
			// instance as having no class for later method-ID lookups.
			this.class_ref = IntPtr.Zero;
			// The base dispose runs last, so the class reference is already gone by the time the
			// object handle is released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor and the body, so by the time the body runs the
		/// handle is known to implement the interface and Handle refers to it.
		/// </summary>
		public IDataResolverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only within the current JNI
			// frame and cannot be kept in a field.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference lets the class outlive this call, so later
			// method-ID lookups and ThresholdClass can keep using it until Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps the constructor from holding a slot in the local-reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed aggregateData2 entry point. It is static, so one
		/// delegate serves every instance once it has been created.
		/// </summary>
		static Delegate cb_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native callback delegate on first request and returns the cached one after
		/// that. The Action shape has five IntPtr parameters: JNI environment, Java "this", and the
		/// three arguments, with no return value to match the void Java method.
		/// </summary>
		static Delegate GetAggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_Handler ()
		{
			if (cb_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ == null)
				cb_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_);
			return cb_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
		}

		/// <summary>
		/// Entry point for a Java call to aggregateData2. Every handle is borrowed from the JNI
		/// call, so nothing here deletes a reference.
		/// </summary>
		static void n_AggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer, because the Java "this" reference belongs to the JNI call frame; the
			// lookup returns the managed peer registered for that Java object.
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the Java reference itself stays owned
			// by the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so the managed implementation bound to this Java
			// object handles the call. If that peer is itself an invoker, the call goes back out
			// to Java.
			__this.AggregateData2 (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the aggregateData2 method ID; IntPtr.Zero means it has not been
		/// looked up yet for this instance's class.
		/// </summary>
		IntPtr id_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
		/// <summary>
		/// Calls aggregateData2 on the wrapped Java object with a string, a result receiver and an
		/// aggregate request; the Java method returns nothing.
		/// </summary>
		public unsafe void AggregateData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl p2)
		{
			// The descriptor lists three parameters, String, HealthResultReceiver and
			// AggregateRequestImpl, and the trailing V means void. That matches the three JValue
			// slots and the CallVoidMethod used below. Changing the parameters means changing the
			// descriptor, the slot count and the slot order together.
			if (id_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ == IntPtr.Zero)
				id_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ = JNIEnv.GetMethodID (class_ref, "aggregateData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl;)V");
			// Creates a Java string as a local reference, owned by this method until it is deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Argument buffer on the stack; it only needs to live until CallVoidMethod returns,
			// because the call is synchronous.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// A null managed argument becomes a zero handle, which JNI passes as Java null;
			// otherwise the existing handle is passed without creating a new reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The call goes through the instance's Handle, so the Java implementation's own
			// aggregateData2 runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_, __args);
			// Frees the string reference created above, now that Java no longer needs it for this
			// call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static cache for the aggregateData callback delegate, shared by all instances.
		/// </summary>
		static Delegate cb_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// The Func shape here has four IntPtr type arguments: environment, "this", the request
		/// argument, and the returned handle. The extra one compared with the Action form is the
		/// object result.
		/// </summary>
		static Delegate GetAggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_Handler ()
		{
			if (cb_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ == null)
				cb_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_);
			return cb_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
		}

		/// <summary>
		/// Java-to-managed entry for aggregateData; the returned IntPtr is the JNI handle Java
		/// receives as the method result.
		/// </summary>
		static IntPtr n_AggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a JNI local reference, so the object
			// can be handed back across the native boundary.
			return JNIEnv.ToLocalJniHandle (__this.AggregateData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the aggregateData method ID, looked up lazily against class_ref.
		/// </summary>
		IntPtr id_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
		/// <summary>
		/// Calls aggregateData with a single request object and wraps the returned Java
		/// HealthResultReceiver.
		/// </summary>
		public unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver AggregateData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl p0)
		{
			if (id_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ == IntPtr.Zero)
				id_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ = JNIEnv.GetMethodID (class_ref, "aggregateData", "(Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;");
			// One slot for the single object parameter. No string is converted here, so there is
			// no local reference to free afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef gives the local reference returned by CallObjectMethod to the
			// managed wrapper, so this method does not delete it.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static delegate cache for the deleteData2 callback; it follows the same pattern as
		/// aggregateData2, with a DeleteRequestImpl as the third argument.
		/// </summary>
		static Delegate cb_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Created once with an Action of five IntPtr parameters, because deleteData2 is void and
		/// takes three arguments after the environment and "this".
		/// </summary>
		static Delegate GetDeleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler ()
		{
			if (cb_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ == null)
				cb_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_);
			return cb_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
		}

		/// <summary>
		/// Converts the three borrowed JNI arguments, a string, a receiver and a delete request,
		/// and forwards them to the managed DeleteData2.
		/// </summary>
		static void n_DeleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			// No value returns to Java, so nothing is converted back after the managed call.
			__this.DeleteData2 (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache for deleteData2, zero until the first call.
		/// </summary>
		IntPtr id_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
		/// <summary>
		/// Void call to deleteData2 on the wrapped object. The string is the only argument that
		/// needs a new JNI reference, so it is the only one freed afterwards.
		/// </summary>
		public unsafe void DeleteData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p2)
		{
			// Descriptor with three parameters and a void return; its argument order must match
			// the slot order filled below.
			if (id_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ == IntPtr.Zero)
				id_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ = JNIEnv.GetMethodID (class_ref, "deleteData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_, __args);
			// Releases the string reference after the void call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static delegate cache for the single-argument deleteData callback.
		/// </summary>
		static Delegate cb_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// The four-IntPtr Func covers environment, "this", the delete request and the returned
		/// receiver handle.
		/// </summary>
		static Delegate GetDeleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler ()
		{
			if (cb_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ == null)
				cb_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_);
			return cb_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
		}

		/// <summary>
		/// Java-to-managed entry for deleteData. It borrows the request handle and returns a new
		/// local reference to the managed result.
		/// </summary>
		static IntPtr n_DeleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed DeleteData result is converted to a JNI local handle for Java to
			// receive.
			return JNIEnv.ToLocalJniHandle (__this.DeleteData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the deleteData method ID.
		/// </summary>
		IntPtr id_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
		/// <summary>
		/// Calls deleteData with one delete request and wraps the HealthResultReceiver that Java
		/// returns.
		/// </summary>
		public unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver DeleteData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p0)
		{
			if (id_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ == IntPtr.Zero)
				id_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ = JNIEnv.GetMethodID (class_ref, "deleteData", "(Lcom/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Ownership of the returned local reference passes to the wrapper through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static cache for the deleteDataWithPermission callback, which returns an Intent rather
		/// than a receiver.
		/// </summary>
		static Delegate cb_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Six IntPtr type arguments: 2 fixed (environment, "this") + 3 arguments + 1 returned
		/// Intent handle = 6.
		/// </summary>
		static Delegate GetDeleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler ()
		{
			if (cb_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ == null)
				cb_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_);
			return cb_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
		}

		/// <summary>
		/// Java-to-managed entry for deleteDataWithPermission; it converts the string, receiver and
		/// delete request, then returns the managed Intent as a JNI handle.
		/// </summary>
		static IntPtr n_DeleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeleteDataWithPermission (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
		/// <summary>
		/// Calls deleteDataWithPermission and returns the Java Intent wrapped as an
		/// Android.Content.Intent.
		/// </summary>
		public unsafe global::Android.Content.Intent DeleteDataWithPermission (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p2)
		{
			// The descriptor ends in an android/content/Intent return type, which is why
			// CallObjectMethod is used here instead of CallVoidMethod.
			if (id_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ == IntPtr.Zero)
				id_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ = JNIEnv.GetMethodID (class_ref, "deleteDataWithPermission", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl;)Landroid/content/Intent;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The result is wrapped into __ret before any cleanup, so the returned local reference
			// is owned by the wrapper before the string reference is freed.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_, __args), JniHandleOwnership.TransferLocalRef);
			// The string reference is deleted only after the call has finished with it, and before
			// the method returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Static callback-delegate cache for insertData2, the void three-argument form with an
		/// InsertRequestImpl.
		/// </summary>
		static Delegate cb_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request; the five-IntPtr Action matches a void method with three
		/// arguments.
		/// </summary>
		static Delegate GetInsertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler ()
		{
			if (cb_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ == null)
				cb_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_);
			return cb_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
		}

		/// <summary>
		/// Turns a Java insertData2 call into a managed InsertData2 call on the peer of the Java
		/// "this", borrowing all handles.
		/// </summary>
		static void n_InsertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.InsertData2 (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the insertData2 method ID.
		/// </summary>
		IntPtr id_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
		/// <summary>
		/// Void call to insertData2 on the wrapped object with a string, a receiver and an insert
		/// request.
		/// </summary>
		public unsafe void InsertData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p2)
		{
			// Three-parameter descriptor with a void return; it must stay in step with the three
			// JValue slots.
			if (id_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ == IntPtr.Zero)
				id_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ = JNIEnv.GetMethodID (class_ref, "insertData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/InsertRequestImpl;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_, __args);
			// Frees the only reference this method created, the Java string.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static cache for the single-argument insertData callback delegate.
		/// </summary>
		static Delegate cb_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Four IntPtr type arguments: environment, "this", the insert request and the returned
		/// handle.
		/// </summary>
		static Delegate GetInsertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler ()
		{
			if (cb_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ == null)
				cb_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_);
			return cb_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
		}

		/// <summary>
		/// Java-to-managed entry for insertData; the returned IntPtr is a new local reference to
		/// the managed result.
		/// </summary>
		static IntPtr n_InsertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InsertData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the insertData method ID.
		/// </summary>
		IntPtr id_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
		/// <summary>
		/// Calls insertData with one insert request and wraps the returned HealthResultReceiver.
		/// </summary>
		public unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver InsertData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p0)
		{
			if (id_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ == IntPtr.Zero)
				id_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ = JNIEnv.GetMethodID (class_ref, "insertData", "(Lcom/quavilor/android/sdk/internal/healthdata/InsertRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A null request is passed as a zero handle. The returned reference goes to the
			// wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static cache for the insertDataWithPermission callback, which hands an Intent back to
		/// Java.
		/// </summary>
		static Delegate cb_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Six IntPtr type arguments: environment, "this", three arguments and the returned Intent
		/// handle.
		/// </summary>
		static Delegate GetInsertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler ()
		{
			if (cb_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ == null)
				cb_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_);
			return cb_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
		}

		/// <summary>
		/// Converts the borrowed string, receiver and insert request, calls the managed
		/// InsertDataWithPermission, and returns its Intent as a JNI handle.
		/// </summary>
		static IntPtr n_InsertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InsertDataWithPermission (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the insertDataWithPermission method ID.
		/// </summary>
		IntPtr id_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
		/// <summary>
		/// Calls insertDataWithPermission and returns the Java Intent it produces, wrapped for
		/// managed use.
		/// </summary>
		public unsafe global::Android.Content.Intent InsertDataWithPermission (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p2)
		{
			if (id_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ == IntPtr.Zero)
				id_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ = JNIEnv.GetMethodID (class_ref, "insertDataWithPermission", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/InsertRequestImpl;)Landroid/content/Intent;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The result is captured before the string reference is deleted, so cleanup cannot
			// affect the returned wrapper.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Static callback-delegate cache for readData2, the void three-argument form with a
		/// ReadRequestImpl.
		/// </summary>
		static Delegate cb_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Created once; the five-IntPtr Action matches a void method taking a string, a receiver
		/// and a read request.
		/// </summary>
		static Delegate GetReadData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler ()
		{
			if (cb_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ == null)
				cb_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_);
			return cb_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
		}

		/// <summary>
		/// Turns a Java readData2 call into a managed ReadData2 call, with every handle borrowed
		/// from the JNI frame.
		/// </summary>
		static void n_ReadData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ReadData2 (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the readData2 method ID.
		/// </summary>
		IntPtr id_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
		/// <summary>
		/// Void call to readData2 on the wrapped object; the string is the only argument that needs
		/// a new reference.
		/// </summary>
		public unsafe void ReadData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p2)
		{
			// Three-parameter descriptor with a void return, matched by the three slots and
			// CallVoidMethod.
			if (id_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ == IntPtr.Zero)
				id_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ = JNIEnv.GetMethodID (class_ref, "readData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/ReadRequestImpl;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_, __args);
			// Releases the string reference once Java has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static cache for the single-argument readData callback delegate.
		/// </summary>
		static Delegate cb_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// The four-IntPtr Func covers environment, "this", the read request and the returned
		/// receiver handle.
		/// </summary>
		static Delegate GetReadData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler ()
		{
			if (cb_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ == null)
				cb_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_);
			return cb_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
		}

		/// <summary>
		/// Java-to-managed entry for readData; the managed result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_ReadData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the readData method ID.
		/// </summary>
		IntPtr id_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
		/// <summary>
		/// Calls readData with one read request and wraps the returned HealthResultReceiver.
		/// </summary>
		public unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver ReadData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p0)
		{
			if (id_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ == IntPtr.Zero)
				id_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ = JNIEnv.GetMethodID (class_ref, "readData", "(Lcom/quavilor/android/sdk/internal/healthdata/ReadRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef hands the returned reference to the wrapper, so there is nothing to
			// delete here.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static cache for the readDataWithPermission callback, which returns an Intent.
		/// </summary>
		static Delegate cb_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Six IntPtr type arguments: 2 fixed + 3 arguments + 1 returned Intent handle.
		/// </summary>
		static Delegate GetReadDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler ()
		{
			if (cb_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ == null)
				cb_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_);
			return cb_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
		}

		/// <summary>
		/// Converts the borrowed string, receiver and read request, then returns the managed Intent
		/// to Java as a JNI handle.
		/// </summary>
		static IntPtr n_ReadDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadDataWithPermission (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the readDataWithPermission method ID.
		/// </summary>
		IntPtr id_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
		/// <summary>
		/// Calls readDataWithPermission and returns the wrapped Intent from Java.
		/// </summary>
		public unsafe global::Android.Content.Intent ReadDataWithPermission (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p2)
		{
			if (id_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ == IntPtr.Zero)
				id_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ = JNIEnv.GetMethodID (class_ref, "readDataWithPermission", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/ReadRequestImpl;)Landroid/content/Intent;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The Intent is wrapped into __ret first, and the string reference is released
			// afterwards.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Static cache for the requestBlobTransferChannel callback, the widest signature in this
		/// class with five string arguments.
		/// </summary>
		static Delegate cb_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Eight IntPtr type arguments: environment and "this" (2) + five strings (5) + the
		/// returned ParcelFileDescriptor handle (1) = 8.
		/// </summary>
		static Delegate GetRequestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for requestBlobTransferChannel; every string argument is copied
		/// into a managed string before the call.
		/// </summary>
		static IntPtr n_RequestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each GetString borrows its handle, so none of the five Java strings is deleted here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed ParcelFileDescriptor result is returned to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.RequestBlobTransferChannel (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the requestBlobTransferChannel method ID.
		/// </summary>
		IntPtr id_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls requestBlobTransferChannel with five strings and wraps the Java
		/// ParcelFileDescriptor it returns.
		/// </summary>
		public unsafe global::Android.OS.ParcelFileDescriptor RequestBlobTransferChannel (string p0, string p1, string p2, string p3, string p4)
		{
			// The descriptor has five String parameters and a ParcelFileDescriptor return, so the
			// slots filled below must hold the strings in p0 to p4 order.
			if (id_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestBlobTransferChannel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/os/ParcelFileDescriptor;");
			// Five separate local references are created here, one per string, and all five are
			// owned by this method until the cleanup after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// Five slots, one per descriptor parameter; slot i holds native_pi.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			// The wrapper takes over the returned local reference before any of the argument
			// references are released.
			global::Android.OS.ParcelFileDescriptor __ret = global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Each of the five string references is deleted, matching the five NewString calls one
			// for one.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			return __ret;
		}

		/// <summary>
		/// Static cache for the requestFileDescriptor callback delegate, which takes three strings.
		/// </summary>
		static Delegate cb_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Six IntPtr type arguments: environment, "this", three strings and the returned
		/// ParcelFileDescriptor handle.
		/// </summary>
		static Delegate GetRequestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for requestFileDescriptor; it copies three borrowed strings and
		/// returns the managed descriptor as a JNI handle.
		/// </summary>
		static IntPtr n_RequestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestFileDescriptor (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the requestFileDescriptor method ID.
		/// </summary>
		IntPtr id_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls requestFileDescriptor with three strings and wraps the returned
		/// ParcelFileDescriptor.
		/// </summary>
		public unsafe global::Android.OS.ParcelFileDescriptor RequestFileDescriptor (string p0, string p1, string p2)
		{
			if (id_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestFileDescriptor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/os/ParcelFileDescriptor;");
			// All three arguments are strings, so each needs its own local reference here and a
			// matching delete after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// The returned reference passes to the wrapper before the three string references are
			// deleted.
			global::Android.OS.ParcelFileDescriptor __ret = global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		/// <summary>
		/// Static callback-delegate cache for updateData2, the void three-argument form with an
		/// UpdateRequestImpl.
		/// </summary>
		static Delegate cb_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Created once; the five-IntPtr Action matches a void method with three arguments after
		/// the environment and "this".
		/// </summary>
		static Delegate GetUpdateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_Handler ()
		{
			if (cb_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ == null)
				cb_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_);
			return cb_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
		}

		/// <summary>
		/// Turns a Java updateData2 call into a managed UpdateData2 call on the peer of the Java
		/// "this".
		/// </summary>
		static void n_UpdateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateData2 (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the updateData2 method ID.
		/// </summary>
		IntPtr id_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
		/// <summary>
		/// Void call to updateData2 on the wrapped object with a string, a receiver and an update
		/// request.
		/// </summary>
		public unsafe void UpdateData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl p2)
		{
			// Three-parameter descriptor with a void return, kept in step with the three JValue
			// slots.
			if (id_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ == IntPtr.Zero)
				id_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ = JNIEnv.GetMethodID (class_ref, "updateData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/UpdateRequestImpl;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_, __args);
			// Frees the string reference created for this call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static cache for the single-argument updateData callback delegate.
		/// </summary>
		static Delegate cb_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Four IntPtr type arguments: environment, "this", the update request and the returned
		/// handle.
		/// </summary>
		static Delegate GetUpdateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_Handler ()
		{
			if (cb_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ == null)
				cb_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_);
			return cb_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
		}

		/// <summary>
		/// Java-to-managed entry for updateData; it borrows the request handle and returns the
		/// managed receiver as a new local reference.
		/// </summary>
		static IntPtr n_UpdateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the updateData method ID.
		/// </summary>
		IntPtr id_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
		/// <summary>
		/// Calls updateData with one update request and wraps the returned HealthResultReceiver.
		/// </summary>
		public unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver UpdateData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl p0)
		{
			if (id_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ == IntPtr.Zero)
				id_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ = JNIEnv.GetMethodID (class_ref, "updateData", "(Lcom/quavilor/android/sdk/internal/healthdata/UpdateRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned local reference goes to the wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static cache for the asBinder callback delegate.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Three IntPtr type arguments: environment, "this" and the returned binder handle;
		/// asBinder takes no arguments.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Java-to-managed entry for asBinder; the managed binder result is returned to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the asBinder method ID.
		/// </summary>
		IntPtr id_asBinder;
		/// <summary>
		/// Calls asBinder on the wrapped object and wraps the returned Java binder as an
		/// Android.OS.IBinder.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			// The descriptor "()Landroid/os/IBinder;" has no parameters, so no argument buffer is
			// built.
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// No arguments are passed, so the only reference involved is the returned one, and the
			// wrapper owns it through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Peer-member table built from the interface's Java name and this invoker type. It backs
		/// java_class_ref, JniPeerMembers and ThresholdType, and is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/IDataResolver", typeof (IDataResolverInvoker));
	}
}
