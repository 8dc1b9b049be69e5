/*
 * Binds a Java Binder stub class for the IDataWatcher interface into managed code, so .NET code
 * can subclass it and Java can call into it, or call Java from it. DataWatcherStub derives from
 * Android.OS.Binder and leaves the four observer methods abstract. Each Java-callable method has
 * three parts: a cached delegate field, a Get…Handler method that the Register attribute names,
 * and an n_ callback that turns JNI handles into managed objects before calling the virtual
 * member. The non-abstract members, and the nested Proxy wrapper, go the other way and call the
 * Java methods through the shared static _members table. That table maps each "name.signature" id
 * to a JNI method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;

namespace Com.Quavilor.Android.Sdk.Healthdata {
	
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class at that JNI path instead of
	/// producing a new Java wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/IDataWatcher$Stub", DoNotGenerateAcw=true)]
	public abstract class DataWatcherStub : global::Android.OS.Binder, global::Com.Quavilor.Android.Sdk.Healthdata.IDataWatcher {
		
		/// <summary>
		/// Returns the JNI class handle resolved by _members, so other bound code can refer to the
		/// Java class without looking it up again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// Overriding this makes every Invoke… call on an instance use this type's method table,
		/// even when the call comes from a managed subclass.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stops at. When the instance's type differs from ManagedPeerType, a virtual
		/// Invoke call becomes a non-virtual call to the Java base method. Without that, a subclass
		/// override would loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// over the given reference or copies it.
		/// </summary>
		protected DataWatcherStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Creates a new Java object through its no-argument constructor and ties it to this
		/// managed instance.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DataWatcherStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object already exists for this instance, so
			// creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			
			// Passing GetType() lets a managed subclass get a Java object of its own matching
			// class rather than a plain stub.
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference to this object, which then owns and
			// manages it. The Java constructor runs only after this, so callbacks made during
			// construction already find a bound peer.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		/// <summary>
		/// Holds the delegate once it is built. The static field keeps it reachable so that native
		/// code is never left holding a collected delegate.
		/// </summary>
		private static Delegate cb_asBinder;
		/// <summary>
		/// Named in AsBinder's Register attribute. It builds the delegate on the first request and
		/// returns the same one afterwards.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null) {
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			}
			
			return cb_asBinder;
		}
		
		/// <summary>
		/// Entry point when Java calls asBinder on a managed subclass instance. native__this is the
		/// Java object, and it is turned back into its managed wrapper.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller, so the wrapper
			// does not release it.
			DataWatcherStub __this = global::Java.Lang.Object.GetObject<DataWatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java peer of the managed result, which the JNI
			// caller then owns.
			return JNIEnv.ToLocalJniHandle ( __this.AsBinder ());
		}
		
		 /// <summary>
		 /// Calls Java's asBinder on this object. A subclass may override this, and Java then
		 /// reaches the override through n_AsBinder.
		 /// </summary>
		 [global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		
		
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// Each id is the Java method name, a dot and its JNI signature, which _members uses to
			// find and cache the method.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			try {
				// TransferLocalRef lets the returned wrapper take over the local reference the
				// Java call produced.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		/// <summary>
		/// Static call to the Java asInterface method, which turns a raw binder into an
		/// IDataWatcher.
		/// </summary>
		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/quavilor/android/sdk/healthdata/IDataWatcher;", "")]
		
		public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.IDataWatcher AsInterface (global::Android.OS.IBinder p0)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/quavilor/android/sdk/healthdata/IDataWatcher;";
			try {
				// A single-slot argument array on the stack, holding the binder handle for the JNI
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null binder is passed to Java as a null reference (IntPtr.Zero), so the
				// outcome in that case is decided on the Java side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped as the managed interface type and takes over the local
				// reference the call returned.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataWatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Cached delegate for the onTransact callback, kept alive in the same way as cb_asBinder.
		/// </summary>
		private static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnTransact, so the runtime can register n_OnTransact…
		/// as the Java native method.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null) {
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			}
			
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}
		
		/// <summary>
		/// Java calls this with the transaction code, the data and reply parcels and the flags. It
		/// passes them to the managed OnTransact and returns its result to Java.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			DataWatcherStub __this = global::Java.Lang.Object.GetObject<DataWatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both parcels are wrapped with DoNotTransfer because the Java caller still owns them.
			// Writes to the reply wrapper reach the caller's parcel.
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// If a subclass does not override OnTransact, the call falls through to the Java base
			// method as a non-virtual call, because this instance's type differs from
			// ThresholdType.
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// p0 is the transaction code, p1 the incoming data parcel, p2 the reply parcel and p3 the
		/// flags, in Binder.onTransact order. The return value reports whether the call was
		/// handled.
		/// </summary>
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				// Four slots hold two ints and two object handles. A null parcel becomes a null
				// Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				
				// Returns Java's boolean as-is. An exception thrown by the Java method comes back
				// through this call.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for Java's registerDataObserver2 callback, filled on first use.
		/// </summary>
		private static Delegate cb_registerDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on RegisterDataObserver2. Its delegate type matches the
		/// JNI signature: env, this and three object arguments, with no result.
		/// </summary>
		static Delegate GetRegisterDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler ()
		{
			if (cb_registerDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ == null) {
				cb_registerDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_);
			}
			
			return cb_registerDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
		}
		
		/// <summary>
		/// Java calls this for registerDataObserver2 and forwards to the abstract method that a
		/// subclass must implement.
		/// </summary>
		static void n_RegisterDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DataWatcherStub __this = global::Java.Lang.Object.GetObject<DataWatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java string becomes a new managed string. DoNotTransfer leaves the caller's
			// references alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The observer is wrapped as the managed interface, and the caller keeps ownership of
			// its reference.
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDataObserver2 (p0, p1, p2);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for the two-argument registerDataObserver callback.
		/// </summary>
		private static Delegate cb_registerDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
#pragma warning disable 0169
		static Delegate GetRegisterDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler ()
		{
			if (cb_registerDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ == null) {
				cb_registerDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_);
			}
			
			return cb_registerDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
		}
		
		/// <summary>
		/// Turns the string and the observer handle into managed values, then calls the subclass's
		/// RegisterDataObserver.
		/// </summary>
		static void n_RegisterDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DataWatcherStub __this = global::Java.Lang.Object.GetObject<DataWatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null string arrives as a null handle. What reaches the subclass in that case
			// is whatever JNIEnv.GetString returns for it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDataObserver (p0, p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for the unregisterDataObserver2 callback.
		/// </summary>
		private static Delegate cb_unregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
#pragma warning disable 0169
		static Delegate GetUnregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler ()
		{
			if (cb_unregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ == null) {
				cb_unregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_);
			}
			
			return cb_unregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
		}
		
		/// <summary>
		/// Same order as the register path: wrap this, convert the string, wrap the observer, then
		/// call the subclass's UnregisterDataObserver2.
		/// </summary>
		static void n_UnregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DataWatcherStub __this = global::Java.Lang.Object.GetObject<DataWatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterDataObserver2 (p0, p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for the one-argument unregisterDataObserver callback.
		/// </summary>
		private static Delegate cb_unregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
#pragma warning disable 0169
		static Delegate GetUnregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler ()
		{
			if (cb_unregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ == null) {
				cb_unregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_);
			}
			
			return cb_unregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
		}
		
		/// <summary>
		/// Wraps the single observer argument and forwards it to the subclass's
		/// UnregisterDataObserver.
		/// </summary>
		static void n_UnregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DataWatcherStub __this = global::Java.Lang.Object.GetObject<DataWatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterDataObserver (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// The Java-side behaviour of the stub. A concrete subclass must supply all four methods,
		/// and Java reaches them through the handlers named in these attributes.
		/// </summary>
		[global::Android.Runtime.Register ("registerDataObserver2", "(Ljava/lang/String;Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V", "GetRegisterDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler")]
		public abstract void RegisterDataObserver2 (string p0, string p1, global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p2);
		
		/// <summary>
		/// Takes one string and an observer, where registerDataObserver2 takes two strings.
		/// </summary>
		[global::Android.Runtime.Register ("registerDataObserver", "(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V", "GetRegisterDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler")]
		public abstract void RegisterDataObserver (string p0, global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p1);
		
		/// <summary>
		/// The removal counterpart of registerDataObserver2, but it takes a single string.
		/// </summary>
		[global::Android.Runtime.Register ("unregisterDataObserver2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V", "GetUnregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler")]
		public abstract void UnregisterDataObserver2 (string p0, global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p1);
		
		/// <summary>
		/// Removes an observer by the observer alone, with no string argument.
		/// </summary>
		[global::Android.Runtime.Register ("unregisterDataObserver", "(Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V", "GetUnregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler")]
		public abstract void UnregisterDataObserver (global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p0);
		
		/// <summary>
		/// Shared lookup table for the Java stub class. It resolves the class once and caches
		/// method ids by their "name.signature" id for every Invoke call above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/IDataWatcher$Stub", typeof (DataWatcherStub));
		
		/// <summary>
		/// Managed wrapper for the Java Proxy class nested in the stub. Unlike the stub, its
		/// observer methods call into Java rather than waiting to be called.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/IDataWatcher$Stub$Proxy", DoNotGenerateAcw=true)]
		public class Proxy : global::Java.Lang.Object, global::Com.Quavilor.Android.Sdk.Healthdata.IDataWatcher {
			
			/// <summary>
			/// Same role as the outer class_ref, but it resolves the Proxy class through the
			/// Proxy's own _members.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			/// <summary>
			/// Makes Proxy's own type the point at which virtual calls turn non-virtual, in place
			/// of the outer stub's type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// The only constructor wraps an existing Java reference, so managed code cannot create
			/// a Proxy directly, only wrap one that Java returned.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Cached delegate for Java's getInterfaceDescriptor callback on a managed subclass of
			/// Proxy.
			/// </summary>
			private static Delegate cb_getInterfaceDescriptor;
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null) {
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
				}
				
				return cb_getInterfaceDescriptor;
			}
			
			/// <summary>
			/// Reads the managed InterfaceDescriptor and returns it to Java as a new Java string
			/// reference.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				DataWatcherStub.Proxy __this = global::Java.Lang.Object.GetObject<DataWatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString ( __this.InterfaceDescriptor);
			}
			
			/// <summary>
			/// Calls the Java getInterfaceDescriptor method. The Register attribute sits on the
			/// getter, because the Java method maps to this property's get accessor.
			/// </summary>
			public virtual unsafe string InterfaceDescriptor {
				[Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					const string __id = "getInterfaceDescriptor.()Ljava/lang/String;";
					
					// TransferLocalRef lets GetString release the returned local reference after
					// copying the text.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Proxy keeps its own asBinder delegate, separate from the outer class's, because its
			/// callback resolves a Proxy wrapper.
			/// </summary>
			private static Delegate cb_asBinder;
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null) {
					cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
				}
				
				return cb_asBinder;
			}
			
			/// <summary>
			/// Java's asBinder callback for managed subclasses of Proxy. It returns a new local
			/// reference to the result's peer.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				DataWatcherStub.Proxy __this = global::Java.Lang.Object.GetObject<DataWatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle ( __this.AsBinder ());
			}
			
			 [global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			
			
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
				try {
					// Wraps the binder Java returns and takes over that local reference.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			/// <summary>
			/// Cached delegate so that a managed subclass of Proxy can override
			/// registerDataObserver2.
			/// </summary>
			private static Delegate cb_registerDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
#pragma warning disable 0169
			static Delegate GetRegisterDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler ()
			{
				if (cb_registerDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ == null) {
					cb_registerDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_);
				}
				
				return cb_registerDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
			}
			
			/// <summary>
			/// Same conversion steps as the stub's callback, but it resolves a Proxy wrapper before
			/// calling the virtual method.
			/// </summary>
			static void n_RegisterDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				DataWatcherStub.Proxy __this = global::Java.Lang.Object.GetObject<DataWatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p2 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.RegisterDataObserver2 (p0, p1, p2);
			}
#pragma warning restore 0169
			
			/// <summary>
			/// Cached delegate for the registerDataObserver callback on Proxy subclasses.
			/// </summary>
			static Delegate cb_registerDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
#pragma warning disable 0169
			static Delegate GetRegisterDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler ()
			{
				if (cb_registerDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ == null) {
					cb_registerDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_);
				}
				
				return cb_registerDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
			}
			
			/// <summary>
			/// Converts the string and the observer, then calls Proxy's RegisterDataObserver, which
			/// may be overridden.
			/// </summary>
			static void n_RegisterDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				DataWatcherStub.Proxy __this = global::Java.Lang.Object.GetObject<DataWatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.RegisterDataObserver (p0, p1);
			}
#pragma warning restore 0169
			
			/// <summary>
			/// Cached delegate for the unregisterDataObserver2 callback on Proxy subclasses.
			/// </summary>
			private static Delegate cb_unregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
#pragma warning disable 0169
			static Delegate GetUnregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler ()
			{
				if (cb_unregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ == null) {
					cb_unregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_);
				}
				
				return cb_unregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
			}
			
			/// <summary>
			/// Forwards Java's unregisterDataObserver2 call to the managed virtual method, and from
			/// there possibly back to Java.
			/// </summary>
			static void n_UnregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				DataWatcherStub.Proxy __this = global::Java.Lang.Object.GetObject<DataWatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.UnregisterDataObserver2 (p0, p1);
			}
#pragma warning restore 0169
			
			/// <summary>
			/// Cached delegate for the unregisterDataObserver callback on Proxy subclasses.
			/// </summary>
			static Delegate cb_unregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
#pragma warning disable 0169
			static Delegate GetUnregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler ()
			{
				if (cb_unregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ == null) {
					cb_unregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_);
				}
				
				return cb_unregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_;
			}
			
			/// <summary>
			/// Wraps the observer and calls the managed UnregisterDataObserver.
			/// </summary>
			static void n_UnregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DataWatcherStub.Proxy __this = global::Java.Lang.Object.GetObject<DataWatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UnregisterDataObserver (p0);
			}
#pragma warning restore 0169
			
			/// <summary>
			/// Sends both strings and the observer to the Java Proxy method. For an override, a
			/// non-virtual call to Java is used instead.
			/// </summary>
			[global::Android.Runtime.Register ("registerDataObserver2", "(Ljava/lang/String;Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V", "GetRegisterDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler")]
			public virtual unsafe void RegisterDataObserver2 (string p0, string p1, global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p2)
			{
				const string __id = "registerDataObserver2.(Ljava/lang/String;Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V";
				// Each managed string is copied into a new local Java string, which this method
				// must free itself.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// A null observer is passed to Java as a null reference.
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					
					// The Java method is looked up and called with the three-slot array.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both local strings are freed in finally, so they are released even when the
					// Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			
			
			/// <summary>
			/// Single-string form of the call: one local string and the observer are passed to
			/// Java.
			/// </summary>
			[global::Android.Runtime.Register ("registerDataObserver", "(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V", "GetRegisterDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler")]
			public virtual unsafe void RegisterDataObserver (string p0, global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p1)
			{
				const string __id = "registerDataObserver.(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V";
				// A local Java string is created before the try, so the finally block only deletes
				// a reference that exists.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local string whether the call returns normally or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			
			/// <summary>
			/// Sends a string and an observer to the Java unregisterDataObserver2 method.
			/// </summary>
			[global::Android.Runtime.Register ("unregisterDataObserver2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V", "GetUnregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler")]
			public virtual unsafe void UnregisterDataObserver2 (string p0, global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p1)
			{
				const string __id = "unregisterDataObserver2.(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V";
				// The string is made into a local reference here and freed in the finally below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			
			/// <summary>
			/// Takes no string argument, so no local reference needs freeing, and only the observer
			/// handle is passed.
			/// </summary>
			[global::Android.Runtime.Register ("unregisterDataObserver", "(Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V", "GetUnregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler")]
			public virtual unsafe void UnregisterDataObserver (global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p0)
			{
				const string __id = "unregisterDataObserver.(Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null observer becomes a null Java reference, and the Java method decides
					// how to treat it.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			
			/// <summary>
			/// Method table for the Java Proxy class, kept separate from the outer stub's so that
			/// ids and threshold checks resolve against the Proxy class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/IDataWatcher$Stub$Proxy", typeof (DataWatcherStub.Proxy));
			
		}
		
	}
	
}
