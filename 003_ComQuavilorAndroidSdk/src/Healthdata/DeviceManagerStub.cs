/*
 * Lets managed code both implement and call a Java binder interface for managing devices. The
 * outer abstract class is an Android Binder whose device operations are abstract. When Java
 * invokes one of the registered Java methods on a managed subclass, the matching static n_ entry
 * point finds the managed peer and forwards the call to the override, converting strings, lists
 * and objects between JNI handles and managed values. Its concrete members (AsBinder, OnTransact,
 * AsInterface) work the other way and invoke the Java implementations through the shared _members
 * table. The nested Proxy wraps an existing Java proxy object and forwards each interface call to
 * Java. Each handler getter builds its delegate on first use and caches it in a static field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']"
	[Register ("com/quavilor/android/sdk/healthdata/IDeviceManager$Stub", DoNotGenerateAcw=true)]
	public abstract class DeviceManagerStub : global::Android.OS.Binder, global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public unsafe virtual global::Android.OS.IBinder AsBinder ()
		{
			// Calls the Java asBinder through this class's member table. The returned local
			// reference is handed to the wrapper with TransferLocalRef, so the managed object
			// takes ownership of it and no separate DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/quavilor/android/sdk/healthdata/IDeviceManager;", "")]
		public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager AsInterface (global::Android.OS.IBinder p0)
		{
			// The id is the Java method name, a dot and the JNI signature. _members uses this
			// exact string to look up and cache the method ID, so the name and the signature must
			// match the Java declaration character for character.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/quavilor/android/sdk/healthdata/IDeviceManager;";
			// The argument array lives on the stack only for the duration of this call, so nothing
			// is allocated on the managed heap for it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null binder is passed as IntPtr.Zero, which Java receives as null. Otherwise the
			// existing handle of the wrapper is reused, so no new local reference is created and
			// there is nothing to delete afterwards.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// This is a static call, so no instance is passed; the method is resolved on the
			// stub's Java class.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject wraps the returned reference as an IDeviceManager and takes over the local
			// reference. The concrete managed type depends on which Java object came back.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// The two int arguments (p0 and p3) are passed by value. Only the two Parcel arguments
			// need handles.
			__args [0] = new JniArgumentValue (p0);
			// As in AsInterface, a null Parcel becomes a zero handle and a non-null one lends its
			// existing handle without creating a new reference.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			// The result is a primitive boolean, so there is no reference to release.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']/method[@name='changeDeviceName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("changeDeviceName", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetChangeDeviceName_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract bool ChangeDeviceName (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']/method[@name='getDeviceByUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDeviceByUuid", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetDeviceByUuid_Ljava_lang_String_Handler")]
		public abstract global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice GetDeviceByUuid (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']/method[@name='getDeviceUuidsBy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getDeviceUuidsBy", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetDeviceUuidsBy_Ljava_lang_String_IHandler")]
		public abstract global::System.Collections.Generic.IList<string> GetDeviceUuidsBy (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']/method[@name='getRegisteredDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getRegisteredDevice", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetRegisteredDevice_Ljava_lang_String_Handler")]
		public abstract global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice GetRegisteredDevice (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']/method[@name='getRegisteredDeviceByUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getRegisteredDeviceByUuid", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetRegisteredDeviceByUuid_Ljava_lang_String_Handler")]
		public abstract global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice GetRegisteredDeviceByUuid (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']/method[@name='registerDevice' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDevice']]"
		[global::Android.Runtime.Register ("registerDevice", "(Lcom/quavilor/android/sdk/healthdata/HealthDevice;)Ljava/lang/String;", "GetRegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_Handler")]
		public abstract string RegisterDevice (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']/method[@name='getAllRegisteredDevices' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> AllRegisteredDevices {
			// The Register attribute sits on the getter because Java exposes this value as the
			// method getAllRegisteredDevices. Java calls reach it through
			// GetGetAllRegisteredDevicesHandler and then n_GetAllRegisteredDevices.
			[global::Android.Runtime.Register ("getAllRegisteredDevices", "()Ljava/util/List;", "GetGetAllRegisteredDevicesHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']/method[@name='getLocalDevice' and count(parameter)=0]"
		public abstract global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice LocalDevice {
			// Registered on the getter for the same reason as AllRegisteredDevices. Java calls to
			// getLocalDevice are routed through GetGetLocalDeviceHandler.
			[global::Android.Runtime.Register ("getLocalDevice", "()Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetLocalDeviceHandler")] get;
		}

		/// <summary>
		/// One table per class, keyed by the Java class name. It resolves and caches the class
		/// handle and the method IDs that every invocation in the outer class goes through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/IDeviceManager$Stub", typeof (DeviceManagerStub));

		/// <summary>
		/// Exposes this class's member table to the base Java.Lang.Object machinery, so calls are
		/// resolved against IDeviceManager$Stub and not a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle of this class to the base runtime members, taken from the
		/// same member table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in the member table, which is DeviceManagerStub itself and not
		/// the runtime type of a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The Java class handle, exposed internally so other code in the assembly can refer to the
		/// stub's class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected DeviceManagerStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub']/constructor[@name='IDeviceManager.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceManagerStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object was created first and this managed peer
			// is being attached to it. Creating another Java object here would leave two objects
			// for one peer.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed, not typeof(DeviceManagerStub), so that a managed subclass gets
			// the Java type registered for it. The order matters: Start allocates, SetHandle binds
			// the new reference to this wrapper, and FinishCreateInstance then runs the ()V
			// constructor on that bound instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// One cached delegate per Java method implemented by managed code. Holding them in static
		/// fields shares them across instances and keeps them reachable for as long as Java may
		/// call back into them.
		/// </summary>
		static Delegate cb_asBinder;
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		static Delegate cb_changeDeviceName_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getDeviceByUuid_Ljava_lang_String_;
		static Delegate cb_getDeviceUuidsBy_Ljava_lang_String_I;
		static Delegate cb_getRegisteredDevice_Ljava_lang_String_;
		static Delegate cb_getRegisteredDeviceByUuid_Ljava_lang_String_;
		static Delegate cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_;
		static Delegate cb_getAllRegisteredDevices;
		static Delegate cb_getLocalDevice;

		/// <summary>
		/// The method name matches the connector string in AsBinder's Register attribute, which is
		/// how the runtime finds it. The delegate is created the first time it is asked for and
		/// reused after that.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Java enters here when asBinder is called on a managed subclass. native__this is borrowed
		/// from the caller (DoNotTransfer), and the result is turned into a new local reference
		/// that Java receives as the return value.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<DeviceManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsBinder ());
		}

		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Entry point for Java calls to onTransact on a managed subclass. The delegate type lists
		/// the JNI environment, the instance, then the int, Parcel, Parcel and int arguments, in
		/// that order.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parcels are wrapped without taking ownership, because the caller still owns
			// these references and releases them itself.
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual OnTransact, so a subclass override runs if one
			// exists; otherwise the base implementation calls the Java method.
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}

		static Delegate GetChangeDeviceName_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_changeDeviceName_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_changeDeviceName_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ChangeDeviceName_Ljava_lang_String_Ljava_lang_String_);
			return cb_changeDeviceName_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Dispatch path for changeDeviceName into the abstract ChangeDeviceName that a subclass
		/// must implement.
		/// </summary>
		static bool n_ChangeDeviceName_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. Java keeps ownership of native_p0, and
			// likewise of native_p1 on the next line.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ChangeDeviceName (p0, p1);
			return __ret;
		}

		static Delegate GetGetDeviceByUuid_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceByUuid_Ljava_lang_String_ == null)
				cb_getDeviceByUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceByUuid_Ljava_lang_String_);
			return cb_getDeviceByUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and returns the subclass's HealthDevice to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetDeviceByUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDeviceByUuid (p0));
		}

		static Delegate GetGetDeviceUuidsBy_Ljava_lang_String_IHandler ()
		{
			if (cb_getDeviceUuidsBy_Ljava_lang_String_I == null)
				cb_getDeviceUuidsBy_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetDeviceUuidsBy_Ljava_lang_String_I);
			return cb_getDeviceUuidsBy_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int argument p1 passes straight through; only the string needs converting.
		/// </summary>
		static IntPtr n_GetDeviceUuidsBy_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the returned IList<string> into a java.util.List local reference for the Java
			// caller.
			return JavaList<string>.ToLocalJniHandle (__this.GetDeviceUuidsBy (p0, p1));
		}

		static Delegate GetGetRegisteredDevice_Ljava_lang_String_Handler ()
		{
			if (cb_getRegisteredDevice_Ljava_lang_String_ == null)
				cb_getRegisteredDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRegisteredDevice_Ljava_lang_String_);
			return cb_getRegisteredDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as n_GetDeviceByUuid, dispatching to GetRegisteredDevice.
		/// </summary>
		static IntPtr n_GetRegisteredDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRegisteredDevice (p0));
		}

		static Delegate GetGetRegisteredDeviceByUuid_Ljava_lang_String_Handler ()
		{
			if (cb_getRegisteredDeviceByUuid_Ljava_lang_String_ == null)
				cb_getRegisteredDeviceByUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRegisteredDeviceByUuid_Ljava_lang_String_);
			return cb_getRegisteredDeviceByUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape again, dispatching to GetRegisteredDeviceByUuid.
		/// </summary>
		static IntPtr n_GetRegisteredDeviceByUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRegisteredDeviceByUuid (p0));
		}

		static Delegate GetRegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_Handler ()
		{
			if (cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ == null)
				cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_);
			return cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_;
		}

		/// <summary>
		/// Entry point for registerDevice. The HealthDevice argument is wrapped from a borrowed
		/// handle before it is handed to the managed override.
		/// </summary>
		static IntPtr n_RegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string result becomes a new Java string reference, which is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.RegisterDevice (p0));
		}

		static Delegate GetGetAllRegisteredDevicesHandler ()
		{
			if (cb_getAllRegisteredDevices == null)
				cb_getAllRegisteredDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllRegisteredDevices);
			return cb_getAllRegisteredDevices;
		}

		/// <summary>
		/// Reads the abstract AllRegisteredDevices property on the peer and converts the list for
		/// Java, as n_GetDeviceUuidsBy does.
		/// </summary>
		static IntPtr n_GetAllRegisteredDevices (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<DeviceManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllRegisteredDevices);
		}

		static Delegate GetGetLocalDeviceHandler ()
		{
			if (cb_getLocalDevice == null)
				cb_getLocalDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalDevice);
			return cb_getLocalDevice;
		}

		static IntPtr n_GetLocalDevice (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the abstract LocalDevice property on the peer and returns it to Java as a
			// local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<DeviceManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LocalDevice);
		}

		/// <summary>
		/// Managed view of the Java Stub$Proxy class. It implements IDeviceManager by calling the
		/// Java methods of the wrapped object.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/IDeviceManager$Stub$Proxy", DoNotGenerateAcw=true)]
		public class Proxy : global::Java.Lang.Object, global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager {
			/// <summary>
			/// A separate table keyed to the Proxy's Java class, so its method IDs are looked up on
			/// Stub$Proxy and not on the outer stub.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/IDeviceManager$Stub$Proxy", typeof (Proxy));

			/// <summary>
			/// Hides the inherited class_ref with the Java class handle of the Proxy.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			/// <summary>
			/// This is the only constructor, and it takes a handle. A Proxy therefore always wraps
			/// a Java object that already exists and never creates one.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			static Delegate cb_getAllRegisteredDevices;
			/// <summary>
			/// The Proxy keeps its own cache of handler delegates, separate from the outer class's
			/// fields of the same names.
			/// </summary>
			static Delegate GetGetAllRegisteredDevicesHandler ()
			{
				if (cb_getAllRegisteredDevices == null)
					cb_getAllRegisteredDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllRegisteredDevices);
				return cb_getAllRegisteredDevices;
			}

			/// <summary>
			/// Lets a managed subclass of Proxy override AllRegisteredDevices and still be called
			/// from Java.
			/// </summary>
			static IntPtr n_GetAllRegisteredDevices (IntPtr jnienv, IntPtr native__this)
			{
				return JavaList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.DeviceManagerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllRegisteredDevices);
			}

			public unsafe virtual global::System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> AllRegisteredDevices {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub.Proxy']/method[@name='getAllRegisteredDevices' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getAllRegisteredDevices", "()Ljava/util/List;", "GetGetAllRegisteredDevicesHandler")]
				get {
					// Calls getAllRegisteredDevices on the wrapped Java object.
					const string __id = "getAllRegisteredDevices.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle presents the returned java.util.List as an IList and takes
					// over the local reference.
					return global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			static Delegate cb_getInterfaceDescriptor;
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Dispatches Java calls to getInterfaceDescriptor to the managed InterfaceDescriptor
			/// property, returning a new Java string.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.DeviceManagerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InterfaceDescriptor);
			}

			public unsafe virtual string InterfaceDescriptor {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub.Proxy']/method[@name='getInterfaceDescriptor' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					const string __id = "getInterfaceDescriptor.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java string to a managed string and releases the local
					// reference through TransferLocalRef.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			static Delegate cb_getLocalDevice;
#pragma warning disable 0169
			static Delegate GetGetLocalDeviceHandler ()
			{
				if (cb_getLocalDevice == null)
					cb_getLocalDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalDevice);
				return cb_getLocalDevice;
			}

			/// <summary>
			/// Dispatches Java calls to getLocalDevice on a managed Proxy subclass.
			/// </summary>
			static IntPtr n_GetLocalDevice (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.DeviceManagerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LocalDevice);
			}

			public unsafe virtual global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice LocalDevice {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IDeviceManager.Stub.Proxy']/method[@name='getLocalDevice' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getLocalDevice", "()Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetLocalDeviceHandler")]
				get {
					const string __id = "getLocalDevice.()Lcom/quavilor/android/sdk/healthdata/HealthDevice;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned device and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
#pragma warning restore 0169
			static Delegate cb_asBinder;
#pragma warning disable 0169
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Dispatches Java calls to asBinder on a managed Proxy subclass.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.DeviceManagerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsBinder ());
			}

			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public unsafe virtual global::Android.OS.IBinder AsBinder ()
			{
				// Same as the outer AsBinder, but resolved through the Proxy's own member table.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169
			static Delegate cb_changeDeviceName_Ljava_lang_String_Ljava_lang_String_;
			static Delegate GetChangeDeviceName_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_changeDeviceName_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_changeDeviceName_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ChangeDeviceName_Ljava_lang_String_Ljava_lang_String_);
				return cb_changeDeviceName_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Dispatches Java calls to changeDeviceName to the virtual ChangeDeviceName below, so
			/// a subclass override runs first.
			/// </summary>
			static bool n_ChangeDeviceName_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.DeviceManagerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.ChangeDeviceName (p0, p1);
				return __ret;
			}

			[global::Android.Runtime.Register ("changeDeviceName", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetChangeDeviceName_Ljava_lang_String_Ljava_lang_String_Handler")]
			public unsafe virtual bool ChangeDeviceName (string p0, string p1)
			{
				const string __id = "changeDeviceName.(Ljava/lang/String;Ljava/lang/String;)Z";
				// Both Java strings are created before the try block so that the finally block can
				// always delete them.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				// The arguments hold the raw string handles, and the call returns a primitive
				// boolean.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Deleting the two local references in finally keeps them from piling up in
					// the JNI local reference table, even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			static Delegate cb_getDeviceByUuid_Ljava_lang_String_;
			static Delegate GetGetDeviceByUuid_Ljava_lang_String_Handler ()
			{
				if (cb_getDeviceByUuid_Ljava_lang_String_ == null)
					cb_getDeviceByUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceByUuid_Ljava_lang_String_);
				return cb_getDeviceByUuid_Ljava_lang_String_;
			}

			/// <summary>
			/// Dispatches Java calls to getDeviceByUuid on a managed Proxy subclass.
			/// </summary>
			static IntPtr n_GetDeviceByUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.DeviceManagerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetDeviceByUuid (p0));
			}

			[global::Android.Runtime.Register ("getDeviceByUuid", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetDeviceByUuid_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice GetDeviceByUuid (string p0)
			{
				const string __id = "getDeviceByUuid.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;";
				// The argument string is created as a local reference, which is released in
				// finally after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned HealthDevice and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			static Delegate cb_getDeviceUuidsBy_Ljava_lang_String_I;
			static Delegate GetGetDeviceUuidsBy_Ljava_lang_String_IHandler ()
			{
				if (cb_getDeviceUuidsBy_Ljava_lang_String_I == null)
					cb_getDeviceUuidsBy_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetDeviceUuidsBy_Ljava_lang_String_I);
				return cb_getDeviceUuidsBy_Ljava_lang_String_I;
			}

			/// <summary>
			/// Dispatches Java calls to getDeviceUuidsBy on a managed Proxy subclass.
			/// </summary>
			static IntPtr n_GetDeviceUuidsBy_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.DeviceManagerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JavaList<string>.ToLocalJniHandle (__this.GetDeviceUuidsBy (p0, p1));
			}

			[global::Android.Runtime.Register ("getDeviceUuidsBy", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetDeviceUuidsBy_Ljava_lang_String_IHandler")]
			public unsafe virtual global::System.Collections.Generic.IList<string> GetDeviceUuidsBy (string p0, int p1)
			{
				const string __id = "getDeviceUuidsBy.(Ljava/lang/String;I)Ljava/util/List;";
				// Only the string argument needs a local reference; the int p1 is passed by value.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Presents the returned java.util.List as an IList<string> and takes over the
					// reference.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			static Delegate cb_getRegisteredDevice_Ljava_lang_String_;
			static Delegate GetGetRegisteredDevice_Ljava_lang_String_Handler ()
			{
				if (cb_getRegisteredDevice_Ljava_lang_String_ == null)
					cb_getRegisteredDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRegisteredDevice_Ljava_lang_String_);
				return cb_getRegisteredDevice_Ljava_lang_String_;
			}

			/// <summary>
			/// Dispatches Java calls to getRegisteredDevice on a managed Proxy subclass.
			/// </summary>
			static IntPtr n_GetRegisteredDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.DeviceManagerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetRegisteredDevice (p0));
			}

			[global::Android.Runtime.Register ("getRegisteredDevice", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetRegisteredDevice_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice GetRegisteredDevice (string p0)
			{
				const string __id = "getRegisteredDevice.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;";
				// Same pattern as GetDeviceByUuid: create the string, call, wrap the result, then
				// delete the string in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			static Delegate cb_getRegisteredDeviceByUuid_Ljava_lang_String_;
			static Delegate GetGetRegisteredDeviceByUuid_Ljava_lang_String_Handler ()
			{
				if (cb_getRegisteredDeviceByUuid_Ljava_lang_String_ == null)
					cb_getRegisteredDeviceByUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRegisteredDeviceByUuid_Ljava_lang_String_);
				return cb_getRegisteredDeviceByUuid_Ljava_lang_String_;
			}

			/// <summary>
			/// Dispatches Java calls to getRegisteredDeviceByUuid on a managed Proxy subclass.
			/// </summary>
			static IntPtr n_GetRegisteredDeviceByUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.DeviceManagerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetRegisteredDeviceByUuid (p0));
			}

			[global::Android.Runtime.Register ("getRegisteredDeviceByUuid", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetRegisteredDeviceByUuid_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice GetRegisteredDeviceByUuid (string p0)
			{
				const string __id = "getRegisteredDeviceByUuid.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;";
				// Same pattern again, calling getRegisteredDeviceByUuid on the wrapped object.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			static Delegate cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_;
			static Delegate GetRegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_Handler ()
			{
				if (cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ == null)
					cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_);
				return cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_;
			}

			/// <summary>
			/// Dispatches Java calls to registerDevice on a managed Proxy subclass, returning the
			/// managed result as a new Java string.
			/// </summary>
			static IntPtr n_RegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.DeviceManagerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.RegisterDevice (p0));
			}

			[global::Android.Runtime.Register ("registerDevice", "(Lcom/quavilor/android/sdk/healthdata/HealthDevice;)Ljava/lang/String;", "GetRegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_Handler")]
			public unsafe virtual string RegisterDevice (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice p0)
			{
				const string __id = "registerDevice.(Lcom/quavilor/android/sdk/healthdata/HealthDevice;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The device's existing handle is lent to the call, or zero for null. No local
				// reference is created, so unlike the string-taking methods this one needs no
				// try/finally.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java string to a managed string and releases its local
				// reference through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
