/*
 * Exposes a Java class that extends android.os.Binder and implements IDataResolver to C#, as an
 * abstract DataResolverStub and a nested Proxy that implements the same interface. Calls cross JNI
 * in two directions. Managed calls reach Java through each class's static _members table, which
 * finds Java methods by a name-dot-signature key and invokes them with argument slots built on the
 * stack. Java calls reach managed overrides through static n_ bridge methods, whose delegates the
 * Get...Handler connectors named in the Register attributes create on first request and cache in
 * static cb_ fields. Each class keeps its own _members, so the outer class and Proxy resolve
 * methods against different Java classes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {

	/// <summary>
	/// Binds DataResolverStub to the Java class named in the attribute. DoNotGenerateAcw=true means
	/// no Java wrapper is produced for this type itself, because that Java class already exists. A
	/// concrete managed subclass gets its own wrapper, and the connector names in the Register
	/// attributes below tell that wrapper which managed bridge serves each Java method it
	/// overrides.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/healthdata/IDataResolver$Stub", DoNotGenerateAcw=true)]
	public abstract class DataResolverStub : global::Android.OS.Binder, global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver {
		/// <summary>
		/// JNI class reference for this type's Java class, taken from the shared _members. The new
		/// modifier hides the base Binder's class_ref, so code in this type resolves to the
		/// subclass rather than to android.os.Binder.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the peer type held by _members; it stays valid while the
				// type is loaded and must not be deleted by callers.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's member table, so instance calls made through the base
		/// machinery search this Java class and not only Binder.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type at which this
		/// binding's members are declared. The runtime compares them with an instance's actual type
		/// when it chooses between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is DataResolverStub itself, from the typeof given when _members was
		/// built at the end of the class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this when such an object
		/// reaches managed code without a peer. transfer says whether this wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected DataResolverStub (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Bound to the Java no-argument constructor "()V". The base call passes IntPtr.Zero, so no
		/// Java object is attached yet, and the body decides whether one must be made.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataResolverStub () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object was created first and the runtime is
			// building its managed peer around it. Making a second Java object here would split
			// the pair, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is used rather than typeof(DataResolverStub). Because this class is
			// abstract, GetType() is always a subclass, and the Java object is created for that
			// subclass's wrapper class so its overrides route back to managed code.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this peer take over the local reference returned above, so
			// the local reference is not left behind once construction finishes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Closes the pair begun by StartCreateInstance with the same "()V" signature. It runs
			// after SetHandle, so the new Java object already has its managed peer attached during
			// this step.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for n_AsBinder. It stays null until GetAsBinderHandler first runs and is reused
		/// for every later request.
		/// </summary>
		static Delegate cb_asBinder;
		/// <summary>
		/// Called from Java when a managed subclass's wrapper receives asBinder. It finds the
		/// managed peer of native__this, calls AsBinder on it, and returns a new local reference
		/// that JNI hands back to Java.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming this reference with the Java caller. The AsBinder
			// call is virtual, so a subclass override is what runs.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsBinder ());
		}

		/// <summary>
		/// Connector named as the third string of AsBinder's Register attribute. The runtime finds
		/// it by that name, so renaming only one of the two breaks the link between Java asBinder
		/// and n_AsBinder.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			// Func<IntPtr, IntPtr, IntPtr> matches the bridge: JNIEnv pointer, this reference,
			// returned IBinder reference.
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			// Keeping the delegate in a static field leaves it referenced for the life of the
			// type, while native code may still call through it.
			return cb_asBinder;
		}
		
		/// <summary>
		/// Signature "()Landroid/os/IBinder;" means no arguments and an android.os.IBinder result.
		/// </summary>
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// Calls Java asBinder on this object. TransferLocalRef lets GetObject release the
			// returned local reference after finding or building the IBinder wrapper, so repeated
			// calls do not pile up local references.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the static Java asInterface(IBinder). The connector string is empty because a
		/// static method cannot be overridden, so Java never needs a route back into managed code
		/// for it.
		/// </summary>
		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/quavilor/android/sdk/healthdata/IDataResolver;", "")]
		public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver AsInterface (global::Android.OS.IBinder p0)
		{
			// Lookup key for _members.StaticMethods: Java name, a dot, then a JNI signature with
			// one IBinder argument and an IDataResolver result.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/quavilor/android/sdk/healthdata/IDataResolver;";
			// One stack slot for the single argument. The memory lasts only until this method
			// returns, which covers the synchronous call below.
			var p1 = stackalloc JniArgumentValue [1];
			// A null p0 becomes IntPtr.Zero, which Java receives as null. A non-null p0 must be a
			// Java.Lang.Object; any other IBinder makes the cast throw InvalidCastException before
			// Java is called.
			p1 [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Wraps the result as IDataResolver and takes over its local reference. A zero handle
			// from Java comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (_members.StaticMethods.InvokeObjectMethod (__id, p1).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the onTransact bridge. The long field name spells out the Java
		/// signature, so each bridged overload gets its own field.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Called from Java when a managed subclass overrides OnTransact. The two ints arrive as
		/// plain values, and only the Parcel references need wrapping.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			// jnienv is the calling thread's JNI environment and is used to resolve the peer for
			// native__this.
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both parcels are wrapped with DoNotTransfer because the calling Java frame owns
			// these references. A zero handle gives null.
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override receives p0 through p3 unchanged. Its bool
			// result is returned to Java as the boolean of "Z".
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}

		/// <summary>
		/// Connector named in OnTransact's Register attribute. It supplies n_OnTransact... to the
		/// runtime when the subclass wrapper's native methods are registered.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			// Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool> follows
			// "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z" slot by slot after JNIEnv and this:
			// int, Parcel, Parcel, int, returning boolean.
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}
		
		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			// Four slots in signature order. For example, OnTransact(5, a, null, 0) fills them
			// with 5, a.Handle, IntPtr.Zero and 0.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			// Casting to Java.Lang.Object exposes Handle. A null Parcel is sent as IntPtr.Zero,
			// which Java sees as null.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			// Invokes Java onTransact on this object by its name-dot-signature key and returns
			// Java's boolean as-is.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", this, __args);
		}

		/// <summary>
		/// Delegate cache for the aggregateData2 bridge. It is filled on the first connector call.
		/// </summary>
		static Delegate cb_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
		/// <summary>
		/// Called from Java when the subclass wrapper receives aggregateData2. It converts one
		/// string and two object references and forwards them. The Java signature ends in V, so
		/// nothing goes back.
		/// </summary>
		static void n_AggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a new managed string. DoNotTransfer keeps
			// the reference with the Java caller, which releases it itself.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Finds or makes the HealthResultReceiver wrapper for native_p1 without taking
			// ownership of the reference.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			// AggregateData2 is abstract here, and every instance of this abstract class is a
			// subclass, so this always runs a subclass implementation.
			__this.AggregateData2 (p0, p1, p2);
		}

		/// <summary>
		/// Connector named in the aggregateData2 Register attribute on the abstract declaration
		/// further down.
		/// </summary>
		static Delegate GetAggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_Handler ()
		{
			// Action, not Func, because the Java method returns void. The five IntPtr are JNIEnv,
			// this, string, receiver and request.
			if (cb_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ == null)
				cb_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_);
			return cb_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
		}

		/// <summary>
		/// Delegate cache for the aggregateData bridge, which takes one request and returns a
		/// HealthResultReceiver.
		/// </summary>
		static Delegate cb_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
		/// <summary>
		/// Called from Java for aggregateData on a subclass wrapper. One reference comes in and one
		/// receiver reference goes out.
		/// </summary>
		static IntPtr n_AggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The request is wrapped with DoNotTransfer, so ownership stays with the Java frame
			// that made the call.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass implementation of the abstract AggregateData.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver __ret = __this.AggregateData (p0);
			// ToLocalJniHandle makes a new local reference to the result's Java object, which JNI
			// returns to Java. A null result becomes IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Connector named in the aggregateData Register attribute.
		/// </summary>
		static Delegate GetAggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_Handler ()
		{
			// Func<IntPtr, IntPtr, IntPtr, IntPtr>: JNIEnv, this, request reference, and the
			// returned receiver reference.
			if (cb_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ == null)
				cb_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_);
			return cb_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
		}

		/// <summary>
		/// Delegate cache for the deleteData2 bridge. It follows the same void, three-argument
		/// shape as aggregateData2, with a DeleteRequestImpl in the last slot.
		/// </summary>
		static Delegate cb_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
		/// <summary>
		/// Called from Java for deleteData2. It turns a string, a receiver and a delete request
		/// into managed objects and forwards them to the subclass.
		/// </summary>
		static void n_DeleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A copy of the Java string. The JNI reference itself stays with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The DeleteRequestImpl wrapper is found or made from native_p2. A zero handle yields
			// null.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass override of the abstract DeleteData2. It returns nothing,
			// as "V" requires.
			__this.DeleteData2 (p0, p1, p2);
		}

		/// <summary>
		/// Connector named by the deleteData2 Register attribute.
		/// </summary>
		static Delegate GetDeleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler ()
		{
			// Five-IntPtr Action: JNIEnv, this, and the three arguments. There is no return slot.
			if (cb_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ == null)
				cb_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_);
			return cb_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
		}

		/// <summary>
		/// Delegate cache for the deleteData bridge, which returns a HealthResultReceiver for one
		/// delete request.
		/// </summary>
		static Delegate cb_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
		/// <summary>
		/// Called from Java for deleteData on a subclass wrapper.
		/// </summary>
		static IntPtr n_DeleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The single request argument is wrapped without taking ownership.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Gets the receiver from the subclass implementation of the abstract DeleteData.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver __ret = __this.DeleteData (p0);
			// The returned local reference is what Java gets back from deleteData. A null receiver
			// reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Connector named in the deleteData Register attribute.
		/// </summary>
		static Delegate GetDeleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler ()
		{
			// Four type arguments: three inputs (JNIEnv, this, request) and the receiver reference
			// returned.
			if (cb_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ == null)
				cb_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_);
			return cb_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
		}

		/// <summary>
		/// Delegate cache for the deleteDataWithPermission bridge. This bridge takes the same three
		/// arguments as deleteData2 but returns an android.content.Intent.
		/// </summary>
		static Delegate cb_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
		/// <summary>
		/// Called from Java for deleteDataWithPermission. It converts the string, receiver and
		/// request, then returns an Intent reference.
		/// </summary>
		static IntPtr n_DeleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is a copy, so later changes on either side do not affect the
			// other.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Gets an Intent from the subclass implementation of the abstract
			// DeleteDataWithPermission.
			global::Android.Content.Intent __ret = __this.DeleteDataWithPermission (p0, p1, p2);
			// A new local reference to the Intent is returned to Java. A null Intent gives
			// IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Connector named in the deleteDataWithPermission Register attribute.
		/// </summary>
		static Delegate GetDeleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler ()
		{
			// Six type arguments: JNIEnv, this, string, receiver, request, and the Intent
			// reference returned.
			if (cb_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ == null)
				cb_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_);
			return cb_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
		}

		/// <summary>
		/// Delegate cache for the insertData2 bridge. It has the void, three-argument shape, with
		/// an InsertRequestImpl last.
		/// </summary>
		static Delegate cb_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
		/// <summary>
		/// Called from Java for insertData2 on a subclass wrapper. Nothing is returned.
		/// </summary>
		static void n_InsertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the first argument into a managed string and leaves its reference to the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the insert request reference. A zero handle gives null.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass implementation of the abstract InsertData2.
			__this.InsertData2 (p0, p1, p2);
		}

		/// <summary>
		/// Connector named in the insertData2 Register attribute.
		/// </summary>
		static Delegate GetInsertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler ()
		{
			// Five IntPtr slots: JNIEnv, this, string, receiver, request.
			if (cb_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ == null)
				cb_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_);
			return cb_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
		}

		/// <summary>
		/// Delegate cache for the insertData bridge: one request in, one receiver out.
		/// </summary>
		static Delegate cb_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
		/// <summary>
		/// Called from Java for insertData on a subclass wrapper.
		/// </summary>
		static IntPtr n_InsertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the insert request without taking its reference.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Gets the receiver from the subclass implementation of the abstract InsertData.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver __ret = __this.InsertData (p0);
			// The new local reference is the value Java receives from insertData.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Connector named in the insertData Register attribute.
		/// </summary>
		static Delegate GetInsertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler ()
		{
			// JNIEnv, this, request, and the returned receiver reference.
			if (cb_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ == null)
				cb_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_);
			return cb_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
		}

		/// <summary>
		/// Delegate cache for the insertDataWithPermission bridge, which returns an Intent.
		/// </summary>
		static Delegate cb_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
		/// <summary>
		/// Called from Java for insertDataWithPermission. It converts three arguments and returns
		/// an Intent reference.
		/// </summary>
		static IntPtr n_InsertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied, and the JNI reference stays owned by Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the insert request argument.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass implementation of the abstract InsertDataWithPermission.
			global::Android.Content.Intent __ret = __this.InsertDataWithPermission (p0, p1, p2);
			// The Intent goes back as a fresh local reference. null is returned as IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Connector named in the insertDataWithPermission Register attribute.
		/// </summary>
		static Delegate GetInsertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler ()
		{
			// Same six-slot Func shape as the deleteDataWithPermission bridge.
			if (cb_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ == null)
				cb_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_);
			return cb_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
		}

		/// <summary>
		/// Delegate cache for the readData2 bridge. It has the void shape, with a ReadRequestImpl
		/// last.
		/// </summary>
		static Delegate cb_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
		/// <summary>
		/// Called from Java for readData2 on a subclass wrapper.
		/// </summary>
		static void n_ReadData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the first string argument.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the read request reference. A zero handle gives null.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass implementation of the abstract ReadData2. The call is void.
			__this.ReadData2 (p0, p1, p2);
		}

		/// <summary>
		/// Connector named in the readData2 Register attribute.
		/// </summary>
		static Delegate GetReadData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler ()
		{
			// Action over five IntPtr, as for the other void three-argument bridges.
			if (cb_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ == null)
				cb_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_);
			return cb_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
		}

		/// <summary>
		/// Delegate cache for the readData bridge: one read request in, one receiver out.
		/// </summary>
		static Delegate cb_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
		/// <summary>
		/// Called from Java for readData on a subclass wrapper.
		/// </summary>
		static IntPtr n_ReadData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the read request without taking ownership.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Gets the receiver from the subclass implementation of the abstract ReadData.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver __ret = __this.ReadData (p0);
			// Converts the receiver into the local reference Java receives.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Connector named in the readData Register attribute.
		/// </summary>
		static Delegate GetReadData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler ()
		{
			// JNIEnv, this, request, and the returned receiver reference.
			if (cb_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ == null)
				cb_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_);
			return cb_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
		}

		/// <summary>
		/// Delegate cache for the readDataWithPermission bridge, which returns an Intent.
		/// </summary>
		static Delegate cb_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
		/// <summary>
		/// Called from Java for readDataWithPermission on a subclass wrapper.
		/// </summary>
		static IntPtr n_ReadDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the string argument into managed memory.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the read request reference.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Gets the Intent from the subclass implementation of the abstract
			// ReadDataWithPermission.
			global::Android.Content.Intent __ret = __this.ReadDataWithPermission (p0, p1, p2);
			// Returns the Intent to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Connector named in the readDataWithPermission Register attribute.
		/// </summary>
		static Delegate GetReadDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler ()
		{
			// Six-slot Func: JNIEnv, this, three argument references, and the Intent reference
			// returned.
			if (cb_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ == null)
				cb_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_);
			return cb_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
		}

		/// <summary>
		/// Delegate cache for the requestBlobTransferChannel bridge: five strings in, a
		/// ParcelFileDescriptor out.
		/// </summary>
		static Delegate cb_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Called from Java for requestBlobTransferChannel on a subclass wrapper. All five
		/// arguments are Java strings.
		/// </summary>
		static IntPtr n_RequestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each string, here and below, is copied into its own managed string in argument order
			// p0 to p4.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// Gets the descriptor from the subclass implementation of the abstract
			// RequestBlobTransferChannel.
			global::Android.OS.ParcelFileDescriptor __ret = __this.RequestBlobTransferChannel (p0, p1, p2, p3, p4);
			// The descriptor wrapper's Java object is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Connector named in the requestBlobTransferChannel Register attribute.
		/// </summary>
		static Delegate GetRequestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Eight type arguments: JNIEnv, this, five string references, and the descriptor
			// reference returned.
			if (cb_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Delegate cache for the requestFileDescriptor bridge: three strings in, a
		/// ParcelFileDescriptor out.
		/// </summary>
		static Delegate cb_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Called from Java for requestFileDescriptor on a subclass wrapper.
		/// </summary>
		static IntPtr n_RequestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The three strings are copied in order p0, p1, p2, and their references stay with the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Gets the descriptor from the subclass implementation of the abstract
			// RequestFileDescriptor.
			global::Android.OS.ParcelFileDescriptor __ret = __this.RequestFileDescriptor (p0, p1, p2);
			// Returned to Java as a new local reference. A null descriptor becomes IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Connector named in the requestFileDescriptor Register attribute.
		/// </summary>
		static Delegate GetRequestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Six type arguments: JNIEnv, this, three string references, and the descriptor
			// result.
			if (cb_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Delegate cache for the updateData2 bridge. It has the void shape, with an
		/// UpdateRequestImpl last.
		/// </summary>
		static Delegate cb_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
		/// <summary>
		/// Called from Java for updateData2 on a subclass wrapper.
		/// </summary>
		static void n_UpdateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the first string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the update request reference.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass implementation of the abstract UpdateData2.
			__this.UpdateData2 (p0, p1, p2);
		}

		/// <summary>
		/// Connector named in the updateData2 Register attribute.
		/// </summary>
		static Delegate GetUpdateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_Handler ()
		{
			// Action over five IntPtr: JNIEnv, this, and the three arguments.
			if (cb_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ == null)
				cb_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_);
			return cb_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
		}

		/// <summary>
		/// Delegate cache for the updateData bridge: one update request in, one receiver out.
		/// </summary>
		static Delegate cb_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
		/// <summary>
		/// Called from Java for updateData on a subclass wrapper.
		/// </summary>
		static IntPtr n_UpdateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DataResolverStub __this = global::Java.Lang.Object.GetObject<DataResolverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the update request without taking ownership.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Gets the receiver from the subclass implementation of the abstract UpdateData.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver __ret = __this.UpdateData (p0);
			// Returns the receiver to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Connector named in the updateData Register attribute.
		/// </summary>
		static Delegate GetUpdateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_Handler ()
		{
			// JNIEnv, this, request, and the receiver reference returned.
			if (cb_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ == null)
				cb_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_);
			return cb_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
		}

		// declaring an abstract method
		[global::Android.Runtime.Register ("aggregateData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl;)V", "GetAggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_Handler")]
		public abstract void AggregateData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl p2);

		// declaring an abstract method
		[global::Android.Runtime.Register ("aggregateData", "(Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetAggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_Handler")]
		public abstract global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver AggregateData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl p0);

		// declaring an abstract method
		[global::Android.Runtime.Register ("deleteData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl;)V", "GetDeleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler")]
		public abstract void DeleteData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p2);

		// declaring an abstract method
		[global::Android.Runtime.Register ("deleteData", "(Lcom/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetDeleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler")]
		public abstract global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver DeleteData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p0);

		// declaring an abstract method
		[global::Android.Runtime.Register ("deleteDataWithPermission", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl;)Landroid/content/Intent;", "GetDeleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler")]
		public abstract global::Android.Content.Intent DeleteDataWithPermission (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p2);

		// declaring an abstract method
		[global::Android.Runtime.Register ("insertData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/InsertRequestImpl;)V", "GetInsertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler")]
		public abstract void InsertData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p2);

		// declaring an abstract method
		[global::Android.Runtime.Register ("insertData", "(Lcom/quavilor/android/sdk/internal/healthdata/InsertRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetInsertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler")]
		public abstract global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver InsertData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p0);

		// declaring an abstract method
		[global::Android.Runtime.Register ("insertDataWithPermission", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/InsertRequestImpl;)Landroid/content/Intent;", "GetInsertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler")]
		public abstract global::Android.Content.Intent InsertDataWithPermission (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p2);

		// declaring an abstract method
		[global::Android.Runtime.Register ("readData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/ReadRequestImpl;)V", "GetReadData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler")]
		public abstract void ReadData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p2);

		// declaring an abstract method
		[global::Android.Runtime.Register ("readData", "(Lcom/quavilor/android/sdk/internal/healthdata/ReadRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetReadData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler")]
		public abstract global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver ReadData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p0);

		// declaring an abstract method
		[global::Android.Runtime.Register ("readDataWithPermission", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/ReadRequestImpl;)Landroid/content/Intent;", "GetReadDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler")]
		public abstract global::Android.Content.Intent ReadDataWithPermission (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p2);

		// declaring an abstract method
		[global::Android.Runtime.Register ("requestBlobTransferChannel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/os/ParcelFileDescriptor;", "GetRequestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract global::Android.OS.ParcelFileDescriptor RequestBlobTransferChannel (string p0, string p1, string p2, string p3, string p4);

		// declaring an abstract method
		[global::Android.Runtime.Register ("requestFileDescriptor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/os/ParcelFileDescriptor;", "GetRequestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract global::Android.OS.ParcelFileDescriptor RequestFileDescriptor (string p0, string p1, string p2);

		// declaring an abstract method
		[global::Android.Runtime.Register ("updateData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/UpdateRequestImpl;)V", "GetUpdateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_Handler")]
		public abstract void UpdateData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl p2);

		// declaring an abstract method
		[global::Android.Runtime.Register ("updateData", "(Lcom/quavilor/android/sdk/internal/healthdata/UpdateRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetUpdateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_Handler")]
		public abstract global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver UpdateData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl p0);

		/// <summary>
		/// Member table for the outer class, built once when the type initializes from the Java
		/// class name and typeof(DataResolverStub). class_ref, the threshold properties, the
		/// constructor, AsBinder, AsInterface and OnTransact all look up Java members through it.
		/// Proxy declares its own _members, which hides this one inside Proxy's body.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/IDataResolver$Stub", typeof (DataResolverStub));

		/// <summary>
		/// Peer for the nested Java Proxy class. It implements IDataResolver by sending every
		/// interface call to the Java object through Proxy's own _members. Unlike the outer class,
		/// no member here is abstract, so Proxy can be used directly.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/IDataResolver$Stub$Proxy", DoNotGenerateAcw=true)]
		public class Proxy : global::Java.Lang.Object, global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver {
			/// <summary>
			/// Class reference for the Java Proxy class, read from Proxy's own _members because
			/// inner scope takes precedence over the outer field.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the runtime Proxy's member table, so lookups on a Proxy instance search the
			/// Java Proxy class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The Java class at which Proxy's members are declared, compared by the runtime with
			/// an instance's actual type when it picks virtual or non-virtual dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed counterpart of ThresholdClass, which here is typeof(Proxy).
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Proxy's only constructor. No constructor here creates a Java object, so each Proxy
			/// wraps a Java object that already exists, passed in as javaReference.
			/// </summary>
			protected Proxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate cache for the getInterfaceDescriptor bridge, filled by
			/// GetGetInterfaceDescriptorHandler.
			/// </summary>
			static Delegate cb_getInterfaceDescriptor;
			
			/// <summary>
			/// Called from Java when a managed subclass of Proxy overrides InterfaceDescriptor. It
			/// reads the property on the peer and returns it as a new Java string.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				// NewString creates a local reference that JNI passes back to Java as the method's
				// String result.
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InterfaceDescriptor);
			}
			
			/// <summary>
			/// Connector named by the Register attribute on the getter. The attribute sits on the
			/// get accessor, not on the property.
			/// </summary>
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				// Func<IntPtr, IntPtr, IntPtr>: JNIEnv, this, and the returned string reference.
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}
			
			/// <summary>
			/// Java getInterfaceDescriptor exposed as a read-only property. It is virtual so that a
			/// Proxy subclass can supply its own value.
			/// </summary>
			public virtual unsafe string InterfaceDescriptor {
				// declaring a method
				[global::Android.Runtime.Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					// Calls Java getInterfaceDescriptor and copies the result into a managed
					// string. TransferLocalRef frees the returned local reference after the copy.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInterfaceDescriptor.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Proxy's aggregateData2 bridge. Proxy keeps a separate set of
			/// bridge fields from the outer class.
			/// </summary>
			static Delegate cb_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
			/// <summary>
			/// Called from Java only for a managed subclass of Proxy that overrides AggregateData2.
			/// It converts the three arguments and calls the override.
			/// </summary>
			static void n_AggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				// Resolves the peer as DataResolverStub.Proxy, so the call below reaches Proxy's
				// virtual method or its override.
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Virtual call into the subclass override.
				__this.AggregateData2 (p0, p1, p2);
			}
			
			/// <summary>
			/// Connector named in Proxy.AggregateData2's Register attribute.
			/// </summary>
			static Delegate GetAggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_Handler ()
			{
				// Five-IntPtr Action, because the Java method is void.
				if (cb_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ == null)
					cb_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_);
				return cb_aggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
			}
			
			/// <summary>
			/// Same Java method name and signature as the outer abstract declaration, but here the
			/// body forwards to Java.
			/// </summary>
			[global::Android.Runtime.Register ("aggregateData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl;)V", "GetAggregateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_Handler")]
			public virtual unsafe void AggregateData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl p2)
			{
				// Makes a Java string for p0. It is a local reference that no wrapper owns, so the
				// finally block below frees it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try starts only after the string exists, so the finally deletes that
				// reference whether the Java call returns or throws.
				try {
					// Three slots in signature order: string, receiver, request.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					// The parameter's own Handle is used directly. A null receiver or request is
					// sent as IntPtr.Zero, which Java sees as null.
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
					// Invokes Java aggregateData2 on this object. No value is returned.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("aggregateData2.(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl;)V", this, __args);
				} finally {
					// Frees the string's local reference. Without this, repeated calls on a thread
					// that stays in managed code could fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for Proxy's aggregateData bridge.
			/// </summary>
			static Delegate cb_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding AggregateData. It wraps the
			/// request and returns the override's receiver.
			/// </summary>
			static IntPtr n_AggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual call, so a subclass override of AggregateData runs.
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver __ret = __this.AggregateData (p0);
				// The receiver is handed back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
			/// <summary>
			/// Connector named in Proxy.AggregateData's Register attribute.
			/// </summary>
			static Delegate GetAggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_Handler ()
			{
				// JNIEnv, this, request, and the returned receiver reference.
				if (cb_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ == null)
					cb_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_);
				return cb_aggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_;
			}
			
			/// <summary>
			/// Binds Java aggregateData; it takes no string, so no local reference needs freeing.
			/// </summary>
			[global::Android.Runtime.Register ("aggregateData", "(Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetAggregateData_Lcom_quavilor_android_sdk_internal_healthdata_AggregateRequestImpl_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver AggregateData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl p0)
			{
				// One slot for the request.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request is sent to Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Calls Java aggregateData and wraps the returned receiver. TransferLocalRef makes
				// GetObject take over and release the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (_members.InstanceMethods.InvokeVirtualObjectMethod ("aggregateData.(Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Proxy's asBinder bridge, separate from the outer class's
			/// cb_asBinder.
			/// </summary>
			static Delegate cb_asBinder;
			/// <summary>
			/// Called from Java only when a Proxy subclass overrides AsBinder.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the Proxy peer, calls its AsBinder, and returns the binder as a new local
				// reference.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsBinder ());
			}

			/// <summary>
			/// Connector named in Proxy.AsBinder's Register attribute.
			/// </summary>
			static Delegate GetAsBinderHandler ()
			{
				// Func<IntPtr, IntPtr, IntPtr>: JNIEnv, this, and the binder reference returned.
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
				return cb_asBinder;
			}
			
			/// <summary>
			/// Java asBinder with no arguments and an IBinder result.
			/// </summary>
			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				// Calls Java asBinder on this Proxy through Proxy's member table and wraps the
				// result, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Proxy's deleteData2 bridge.
			/// </summary>
			static Delegate cb_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding DeleteData2.
			/// </summary>
			static void n_DeleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Forwards the converted string, receiver and request to the override.
				__this.DeleteData2 (p0, p1, p2);
			}
			
			/// <summary>
			/// Connector named in Proxy.DeleteData2's Register attribute.
			/// </summary>
			static Delegate GetDeleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler ()
			{
				// Five IntPtr slots and no return, to match the void Java method.
				if (cb_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ == null)
					cb_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_);
				return cb_deleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
			}
			
			/// <summary>
			/// Binds Java deleteData2. It follows the same string handling as AggregateData2.
			/// </summary>
			[global::Android.Runtime.Register ("deleteData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl;)V", "GetDeleteData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler")]
			public virtual unsafe void DeleteData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p2)
			{
				// Local reference for the string argument, freed in the finally below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Everything after the string's creation is guarded, so its reference is released
				// on every exit path.
				try {
					// Slots: string, receiver, delete request.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					// The delete request is sent as its handle, or as IntPtr.Zero when null.
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
					// Invokes the void Java deleteData2 on this object.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteData2.(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl;)V", this, __args);
				} finally {
					// Releases the string reference created at the top of the method.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for Proxy's deleteData bridge.
			/// </summary>
			static Delegate cb_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding DeleteData.
			/// </summary>
			static IntPtr n_DeleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual call into the override.
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver __ret = __this.DeleteData (p0);
				// The receiver goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
			/// <summary>
			/// Connector named in Proxy.DeleteData's Register attribute.
			/// </summary>
			static Delegate GetDeleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler ()
			{
				// JNIEnv, this, request, and the receiver result.
				if (cb_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ == null)
					cb_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_);
				return cb_deleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
			}
			
			/// <summary>
			/// Binds Java deleteData; one object argument and no strings, so no cleanup is needed.
			/// </summary>
			[global::Android.Runtime.Register ("deleteData", "(Lcom/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetDeleteData_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver DeleteData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p0)
			{
				// One slot for the delete request.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Wraps the receiver returned by Java deleteData and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (_members.InstanceMethods.InvokeVirtualObjectMethod ("deleteData.(Lcom/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Proxy's deleteDataWithPermission bridge.
			/// </summary>
			static Delegate cb_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding DeleteDataWithPermission. It
			/// returns an Intent reference.
			/// </summary>
			static IntPtr n_DeleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Virtual call into the override, which produces the Intent.
				global::Android.Content.Intent __ret = __this.DeleteDataWithPermission (p0, p1, p2);
				// The Intent becomes a new local reference for Java. null maps to IntPtr.Zero.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
			/// <summary>
			/// Connector named in Proxy.DeleteDataWithPermission's Register attribute.
			/// </summary>
			static Delegate GetDeleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler ()
			{
				// Six-slot Func: JNIEnv, this, three arguments, and the Intent result.
				if (cb_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ == null)
					cb_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_);
				return cb_deleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_;
			}
			
			/// <summary>
			/// Binds Java deleteDataWithPermission, which returns android.content.Intent.
			/// </summary>
			[global::Android.Runtime.Register ("deleteDataWithPermission", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl;)Landroid/content/Intent;", "GetDeleteDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_DeleteRequestImpl_Handler")]
			public virtual unsafe global::Android.Content.Intent DeleteDataWithPermission (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.DeleteRequestImpl p2)
			{
				// String local reference, freed in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The return inside try still runs the finally, so the string is freed after the
				// result has been wrapped.
				try {
					// Slots: string, receiver, delete request.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
					// Wraps the returned Intent, taking over its local reference, before the
					// finally deletes the string.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceMethods.InvokeVirtualObjectMethod ("deleteDataWithPermission.(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl;)Landroid/content/Intent;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for Proxy's insertData2 bridge.
			/// </summary>
			static Delegate cb_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding InsertData2.
			/// </summary>
			static void n_InsertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Forwards the three converted arguments to the override.
				__this.InsertData2 (p0, p1, p2);
			}
			
			/// <summary>
			/// Connector named in Proxy.InsertData2's Register attribute.
			/// </summary>
			static Delegate GetInsertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler ()
			{
				// Action over five IntPtr, as the Java method is void.
				if (cb_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ == null)
					cb_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_);
				return cb_insertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
			}
			
			/// <summary>
			/// Binds Java insertData2.
			/// </summary>
			[global::Android.Runtime.Register ("insertData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/InsertRequestImpl;)V", "GetInsertData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler")]
			public virtual unsafe void InsertData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p2)
			{
				// Local reference for p0, released in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Protects the string reference from leaking if the Java call throws.
				try {
					// Slots: string, receiver, insert request.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
					// Invokes Java insertData2 on this object.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("insertData2.(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/InsertRequestImpl;)V", this, __args);
				} finally {
					// Deletes the string's local reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for Proxy's insertData bridge.
			/// </summary>
			static Delegate cb_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding InsertData.
			/// </summary>
			static IntPtr n_InsertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual call into the override.
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver __ret = __this.InsertData (p0);
				// Receiver handed back as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
			/// <summary>
			/// Connector named in Proxy.InsertData's Register attribute.
			/// </summary>
			static Delegate GetInsertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler ()
			{
				// JNIEnv, this, request, and the receiver reference returned.
				if (cb_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ == null)
					cb_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_);
				return cb_insertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
			}
			
			/// <summary>
			/// Binds Java insertData.
			/// </summary>
			[global::Android.Runtime.Register ("insertData", "(Lcom/quavilor/android/sdk/internal/healthdata/InsertRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetInsertData_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver InsertData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p0)
			{
				// Single slot for the insert request.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request is passed to Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Wraps Java's receiver and releases the returned local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (_members.InstanceMethods.InvokeVirtualObjectMethod ("insertData.(Lcom/quavilor/android/sdk/internal/healthdata/InsertRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Proxy's insertDataWithPermission bridge.
			/// </summary>
			static Delegate cb_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding InsertDataWithPermission.
			/// </summary>
			static IntPtr n_InsertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Virtual call that yields the Intent.
				global::Android.Content.Intent __ret = __this.InsertDataWithPermission (p0, p1, p2);
				// Intent returned to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
			/// <summary>
			/// Connector named in Proxy.InsertDataWithPermission's Register attribute.
			/// </summary>
			static Delegate GetInsertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler ()
			{
				// Six type arguments, ending with the Intent reference.
				if (cb_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ == null)
					cb_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_);
				return cb_insertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_;
			}
			
			/// <summary>
			/// Binds Java insertDataWithPermission, which returns an Intent.
			/// </summary>
			[global::Android.Runtime.Register ("insertDataWithPermission", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/InsertRequestImpl;)Landroid/content/Intent;", "GetInsertDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_InsertRequestImpl_Handler")]
			public virtual unsafe global::Android.Content.Intent InsertDataWithPermission (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.InsertRequestImpl p2)
			{
				// String local reference for p0.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Guard so the string is freed on both return and exception.
				try {
					// Slots: string, receiver, insert request.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
					// Wraps the Intent from Java before the finally runs.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceMethods.InvokeVirtualObjectMethod ("insertDataWithPermission.(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/InsertRequestImpl;)Landroid/content/Intent;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for Proxy's readData2 bridge.
			/// </summary>
			static Delegate cb_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding ReadData2.
			/// </summary>
			static void n_ReadData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Forwards string, receiver and read request to the override.
				__this.ReadData2 (p0, p1, p2);
			}
			
			/// <summary>
			/// Connector named in Proxy.ReadData2's Register attribute.
			/// </summary>
			static Delegate GetReadData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler ()
			{
				// Five IntPtr inputs, no result.
				if (cb_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ == null)
					cb_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_);
				return cb_readData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
			}
			
			/// <summary>
			/// Binds Java readData2.
			/// </summary>
			[global::Android.Runtime.Register ("readData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/ReadRequestImpl;)V", "GetReadData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler")]
			public virtual unsafe void ReadData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p2)
			{
				// Local reference for the string, freed in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Ensures the reference is deleted however the call ends.
				try {
					// Slots: string, receiver, read request.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
					// Invokes Java readData2 on this object.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("readData2.(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/ReadRequestImpl;)V", this, __args);
				} finally {
					// Releases the string reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for Proxy's readData bridge.
			/// </summary>
			static Delegate cb_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding ReadData.
			/// </summary>
			static IntPtr n_ReadData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual call into the override.
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver __ret = __this.ReadData (p0);
				// Receiver returned as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
			/// <summary>
			/// Connector named in Proxy.ReadData's Register attribute.
			/// </summary>
			static Delegate GetReadData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler ()
			{
				// JNIEnv, this, request, and the receiver result.
				if (cb_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ == null)
					cb_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_);
				return cb_readData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
			}
			
			/// <summary>
			/// Binds Java readData.
			/// </summary>
			[global::Android.Runtime.Register ("readData", "(Lcom/quavilor/android/sdk/internal/healthdata/ReadRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetReadData_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver ReadData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p0)
			{
				// One slot for the read request.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request goes to Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Wraps Java's receiver and takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (_members.InstanceMethods.InvokeVirtualObjectMethod ("readData.(Lcom/quavilor/android/sdk/internal/healthdata/ReadRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Proxy's readDataWithPermission bridge.
			/// </summary>
			static Delegate cb_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding ReadDataWithPermission.
			/// </summary>
			static IntPtr n_ReadDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Virtual call that produces the Intent.
				global::Android.Content.Intent __ret = __this.ReadDataWithPermission (p0, p1, p2);
				// Intent returned to Java as a fresh local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
			/// <summary>
			/// Connector named in Proxy.ReadDataWithPermission's Register attribute.
			/// </summary>
			static Delegate GetReadDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler ()
			{
				// Six-slot Func with the Intent reference as the result.
				if (cb_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ == null)
					cb_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_);
				return cb_readDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_;
			}
			
			/// <summary>
			/// Binds Java readDataWithPermission.
			/// </summary>
			[global::Android.Runtime.Register ("readDataWithPermission", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/ReadRequestImpl;)Landroid/content/Intent;", "GetReadDataWithPermission_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_ReadRequestImpl_Handler")]
			public virtual unsafe global::Android.Content.Intent ReadDataWithPermission (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.ReadRequestImpl p2)
			{
				// String local reference for p0.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The finally below frees it whether Java returns or throws.
				try {
					// Slots: string, receiver, read request.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
					// Wraps the returned Intent before the string is freed.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceMethods.InvokeVirtualObjectMethod ("readDataWithPermission.(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/ReadRequestImpl;)Landroid/content/Intent;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the string reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for Proxy's requestBlobTransferChannel bridge.
			/// </summary>
			static Delegate cb_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding RequestBlobTransferChannel. It
			/// copies five strings and returns a descriptor.
			/// </summary>
			static IntPtr n_RequestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Strings are copied in order p0 to p4, keeping their Java references with the
				// caller.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
				// Virtual call into the override.
				global::Android.OS.ParcelFileDescriptor __ret = __this.RequestBlobTransferChannel (p0, p1, p2, p3, p4);
				// Descriptor returned to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
			/// <summary>
			/// Connector named in Proxy.RequestBlobTransferChannel's Register attribute.
			/// </summary>
			static Delegate GetRequestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				// Eight type arguments: JNIEnv, this, five strings, and the descriptor result.
				if (cb_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_requestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}
			
			/// <summary>
			/// Binds Java requestBlobTransferChannel, which takes five strings and returns
			/// android.os.ParcelFileDescriptor.
			/// </summary>
			[global::Android.Runtime.Register ("requestBlobTransferChannel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/os/ParcelFileDescriptor;", "GetRequestBlobTransferChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.OS.ParcelFileDescriptor RequestBlobTransferChannel (string p0, string p1, string p2, string p3, string p4)
			{
				// Each of the five strings gets its own local reference, created here in order p0
				// to p4 before the Java call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				IntPtr native_p4 = JNIEnv.NewString (p4);
				// The finally releases all five references after the call returns or throws.
				try {
					// Five slots, in the same order as the strings were created.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					__args [3] = new JniArgumentValue (native_p3);
					__args [4] = new JniArgumentValue (native_p4);
					// Wraps the returned descriptor, taking over its local reference, before the
					// finally runs.
					return global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (_members.InstanceMethods.InvokeVirtualObjectMethod ("requestBlobTransferChannel.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/os/ParcelFileDescriptor;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Each of the five string references, here and below, is freed in creation
					// order.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
					JNIEnv.DeleteLocalRef (native_p3);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}

			/// <summary>
			/// Delegate cache for Proxy's requestFileDescriptor bridge.
			/// </summary>
			static Delegate cb_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding RequestFileDescriptor.
			/// </summary>
			static IntPtr n_RequestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The three strings are copied in argument order.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				// Virtual call into the override.
				global::Android.OS.ParcelFileDescriptor __ret = __this.RequestFileDescriptor (p0, p1, p2);
				// Descriptor returned as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
			/// <summary>
			/// Connector named in Proxy.RequestFileDescriptor's Register attribute.
			/// </summary>
			static Delegate GetRequestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				// Six type arguments: JNIEnv, this, three strings, and the descriptor result.
				if (cb_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_requestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}
			
			/// <summary>
			/// Binds Java requestFileDescriptor, which takes three strings and returns a
			/// ParcelFileDescriptor.
			/// </summary>
			[global::Android.Runtime.Register ("requestFileDescriptor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/os/ParcelFileDescriptor;", "GetRequestFileDescriptor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.OS.ParcelFileDescriptor RequestFileDescriptor (string p0, string p1, string p2)
			{
				// One local reference per string, created in order p0, p1, p2.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				// The finally frees all three string references on every exit path.
				try {
					// Three slots in argument order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					// Wraps Java's descriptor and takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (_members.InstanceMethods.InvokeVirtualObjectMethod ("requestFileDescriptor.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/os/ParcelFileDescriptor;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the three string references, here and below.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Delegate cache for Proxy's updateData2 bridge.
			/// </summary>
			static Delegate cb_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding UpdateData2.
			/// </summary>
			static void n_UpdateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Forwards string, receiver and update request to the override.
				__this.UpdateData2 (p0, p1, p2);
			}
			
			/// <summary>
			/// Connector named in Proxy.UpdateData2's Register attribute.
			/// </summary>
			static Delegate GetUpdateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_Handler ()
			{
				// Action over five IntPtr, as the Java method is void.
				if (cb_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ == null)
					cb_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_);
				return cb_updateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
			}
			
			/// <summary>
			/// Binds Java updateData2.
			/// </summary>
			[global::Android.Runtime.Register ("updateData2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/UpdateRequestImpl;)V", "GetUpdateData2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_Handler")]
			public virtual unsafe void UpdateData2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl p2)
			{
				// String local reference, freed in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Guards the string reference against leaking on exceptions.
				try {
					// Slots: string, receiver, update request.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
					// Invokes Java updateData2 on this object.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("updateData2.(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Lcom/quavilor/android/sdk/internal/healthdata/UpdateRequestImpl;)V", this, __args);
				} finally {
					// Releases the string reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for Proxy's updateData bridge.
			/// </summary>
			static Delegate cb_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
			/// <summary>
			/// Called from Java only for a Proxy subclass overriding UpdateData.
			/// </summary>
			static IntPtr n_UpdateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DataResolverStub.Proxy __this = global::Java.Lang.Object.GetObject<DataResolverStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual call into the override.
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver __ret = __this.UpdateData (p0);
				// Receiver handed back as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
			/// <summary>
			/// Connector named in Proxy.UpdateData's Register attribute.
			/// </summary>
			static Delegate GetUpdateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_Handler ()
			{
				// JNIEnv, this, request, and the receiver reference returned.
				if (cb_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ == null)
					cb_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_);
				return cb_updateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_;
			}
			
			/// <summary>
			/// Binds Java updateData.
			/// </summary>
			[global::Android.Runtime.Register ("updateData", "(Lcom/quavilor/android/sdk/internal/healthdata/UpdateRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetUpdateData_Lcom_quavilor_android_sdk_internal_healthdata_UpdateRequestImpl_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver UpdateData (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.UpdateRequestImpl p0)
			{
				// One slot for the update request.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request becomes Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Wraps Java's receiver, taking over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (_members.InstanceMethods.InvokeVirtualObjectMethod ("updateData.(Lcom/quavilor/android/sdk/internal/healthdata/UpdateRequestImpl;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Proxy's own member table, built when Proxy initializes from the nested Java class
			/// name and typeof(Proxy). Every Java call and lookup inside Proxy uses this table, not
			/// the outer class's.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/IDataResolver$Stub$Proxy", typeof (Proxy));
		}
	}
}
