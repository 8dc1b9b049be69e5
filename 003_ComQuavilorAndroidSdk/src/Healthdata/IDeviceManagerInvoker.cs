/*
 * Wraps a Java object that implements IDeviceManager and connects the two runtimes in both
 * directions. Managed calls go through instance properties and methods: each one looks up its JNI
 * method id against the object's own runtime class (class_ref), calls it, and wraps the returned
 * handle. Java-to-managed calls go through the static n_* callbacks, which the Get*Handler methods
 * wrap as delegates and cache in static cb_* fields. These handler names match the connector
 * strings in the Register attributes of DeviceManagerStubInvoker. The constructor checks the
 * object and takes a global class reference, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDeviceManager']"
	[Register ("com/quavilor/android/sdk/healthdata/IDeviceManager", DoNotGenerateAcw=true)]
	internal class IDeviceManagerInvoker : global::Java.Lang.Object, global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is set in the
		/// constructor, released in Dispose, and is the class that every GetMethodID call below
		/// resolves against.
		/// </summary>
		IntPtr class_ref;

		// AIDL method: public abstract java.util.List<com.quavilor.android.sdk.healthdata.HealthDevice> getAllRegisteredDevices()
		static Delegate? cb_getAllRegisteredDevices;

		/// <summary>
		/// Method ids are kept per instance, not in static fields, because each one is resolved
		/// against this instance's class_ref. IntPtr.Zero means the id has not been looked up yet.
		/// </summary>
		IntPtr id_getAllRegisteredDevices;
		public unsafe System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> AllRegisteredDevices {
			get {
				if (id_getAllRegisteredDevices == IntPtr.Zero)
					id_getAllRegisteredDevices = JNIEnv.GetMethodID (class_ref, "getAllRegisteredDevices", "()Ljava/util/List;");
				// CallObjectMethod returns a new local reference to the Java list;
				// TransferLocalRef hands it to the JavaList wrapper.
				return global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllRegisteredDevices), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Builds the native-callable wrapper around n_GetAllRegisteredDevices on the first
		/// request, stores it in the static field, and returns the same delegate on later requests.
		/// </summary>
		static Delegate GetGetAllRegisteredDevicesHandler ()
		{
			if (cb_getAllRegisteredDevices == null)
				cb_getAllRegisteredDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllRegisteredDevices);
			return cb_getAllRegisteredDevices;
		}

		/// <summary>
		/// Entry point for calls from Java. native__this is wrapped with DoNotTransfer because that
		/// reference belongs to the calling JNI frame. The managed list result is converted into a
		/// new local reference that becomes the Java return value.
		/// </summary>
		static IntPtr n_GetAllRegisteredDevices (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AllRegisteredDevices);
		}

		// AIDL method: public abstract com.quavilor.android.sdk.healthdata.HealthDevice getLocalDevice()
		static Delegate? cb_getLocalDevice;

		IntPtr id_getLocalDevice;
		public unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice LocalDevice {
			get {
				if (id_getLocalDevice == IntPtr.Zero)
					id_getLocalDevice = JNIEnv.GetMethodID (class_ref, "getLocalDevice", "()Lcom/quavilor/android/sdk/healthdata/HealthDevice;");
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (JNIEnv.CallObjectMethod (Handle, id_getLocalDevice), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetGetLocalDeviceHandler ()
		{
			if (cb_getLocalDevice == null)
				cb_getLocalDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalDevice);
			return cb_getLocalDevice;
		}

		static IntPtr n_GetLocalDevice (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle produces a fresh local reference for the managed HealthDevice so
			// Java receives a handle it can use as the return value.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LocalDevice);
		}

		// AIDL method: public abstract boolean changeDeviceName(java.lang.String id, java.lang.String name)
		static Delegate? cb_changeDeviceName_Ljava_lang_String_Ljava_lang_String_;

		IntPtr id_changeDeviceName_Ljava_lang_String_Ljava_lang_String_;
		public unsafe bool ChangeDeviceName (string? p0, string? p1)
		{
			if (id_changeDeviceName_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_changeDeviceName_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "changeDeviceName", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings become Java local references. They are deleted only after
			// CallBooleanMethod has returned, because the Java method reads them during the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __ret = JNIEnv.CallBooleanMethod  (Handle, id_changeDeviceName_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// The Func type follows the JNI native signature: env pointer, this, two string
		/// references, and a bool result.
		/// </summary>
		static Delegate GetChangeDeviceName_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_changeDeviceName_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_changeDeviceName_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ChangeDeviceName_Ljava_lang_String_Ljava_lang_String_);
			return cb_changeDeviceName_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_ChangeDeviceName_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Argument strings are read with DoNotTransfer, because the references remain owned by
			// the Java caller and must not be deleted here.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ChangeDeviceName (p0, p1);
			return __ret;
		}

		// AIDL method: public abstract com.quavilor.android.sdk.healthdata.HealthDevice getDeviceByUuid(java.lang.String uuid)
		static Delegate? cb_getDeviceByUuid_Ljava_lang_String_;

		IntPtr id_getDeviceByUuid_Ljava_lang_String_;
		public unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice? GetDeviceByUuid (string? p0)
		{
			if (id_getDeviceByUuid_Ljava_lang_String_ == IntPtr.Zero)
				id_getDeviceByUuid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDeviceByUuid", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is wrapped with TransferLocalRef before native_p0 is deleted, so the
			// returned device does not depend on the argument reference.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice __ret = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (JNIEnv.CallObjectMethod (Handle, id_getDeviceByUuid_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate GetGetDeviceByUuid_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceByUuid_Ljava_lang_String_ == null)
				cb_getDeviceByUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceByUuid_Ljava_lang_String_);
			return cb_getDeviceByUuid_Ljava_lang_String_;
		}

		static IntPtr n_GetDeviceByUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The uuid string is copied out of the Java reference without taking ownership, and
			// the managed lookup result is returned to Java as a new local reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDeviceByUuid (p0));
		}

		// AIDL method: public abstract java.util.List<java.lang.String> getDeviceUuidsBy(java.lang.String protocol, int deviceGroup)
		static Delegate? cb_getDeviceUuidsBy_Ljava_lang_String_I;

		IntPtr id_getDeviceUuidsBy_Ljava_lang_String_I;
		public unsafe System.Collections.Generic.IList<string>? GetDeviceUuidsBy (string? p0, int p1)
		{
			if (id_getDeviceUuidsBy_Ljava_lang_String_I == IntPtr.Zero)
				id_getDeviceUuidsBy_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getDeviceUuidsBy", "(Ljava/lang/String;I)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The int travels by value in its JValue slot, so only native_p0 needs deleting
			// afterwards.
			__args [1] = new JValue (p1);
			System.Collections.Generic.IList<string>? __ret = global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDeviceUuidsBy_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate GetGetDeviceUuidsBy_Ljava_lang_String_IHandler ()
		{
			if (cb_getDeviceUuidsBy_Ljava_lang_String_I == null)
				cb_getDeviceUuidsBy_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetDeviceUuidsBy_Ljava_lang_String_I);
			return cb_getDeviceUuidsBy_Ljava_lang_String_I;
		}

		/// <summary>
		/// JNI passes the int argument as a plain int, which is why this delegate type has int in
		/// its fourth position instead of IntPtr.
		/// </summary>
		static IntPtr n_GetDeviceUuidsBy_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GetDeviceUuidsBy (p0, p1));
		}

		// AIDL method: public abstract com.quavilor.android.sdk.healthdata.HealthDevice getRegisteredDevice(java.lang.String id)
		static Delegate? cb_getRegisteredDevice_Ljava_lang_String_;

		IntPtr id_getRegisteredDevice_Ljava_lang_String_;
		public unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice? GetRegisteredDevice (string? p0)
		{
			if (id_getRegisteredDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_getRegisteredDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRegisteredDevice", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// This uses the same lookup, call, wrap and delete order as GetDeviceByUuid, applied
			// to the Java method getRegisteredDevice.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice __ret = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (JNIEnv.CallObjectMethod (Handle, id_getRegisteredDevice_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate GetGetRegisteredDevice_Ljava_lang_String_Handler ()
		{
			if (cb_getRegisteredDevice_Ljava_lang_String_ == null)
				cb_getRegisteredDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRegisteredDevice_Ljava_lang_String_);
			return cb_getRegisteredDevice_Ljava_lang_String_;
		}

		static IntPtr n_GetRegisteredDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRegisteredDevice (p0));
		}

		// AIDL method: public abstract com.quavilor.android.sdk.healthdata.HealthDevice getRegisteredDeviceByUuid(java.lang.String uuid)
		static Delegate? cb_getRegisteredDeviceByUuid_Ljava_lang_String_;

		IntPtr id_getRegisteredDeviceByUuid_Ljava_lang_String_;
		public unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice? GetRegisteredDeviceByUuid (string? p0)
		{
			if (id_getRegisteredDeviceByUuid_Ljava_lang_String_ == IntPtr.Zero)
				id_getRegisteredDeviceByUuid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRegisteredDeviceByUuid", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// This uses the same order again for getRegisteredDeviceByUuid: the result is wrapped
			// first and the uuid string's local reference is deleted afterwards.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice __ret = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (JNIEnv.CallObjectMethod (Handle, id_getRegisteredDeviceByUuid_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate GetGetRegisteredDeviceByUuid_Ljava_lang_String_Handler ()
		{
			if (cb_getRegisteredDeviceByUuid_Ljava_lang_String_ == null)
				cb_getRegisteredDeviceByUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRegisteredDeviceByUuid_Ljava_lang_String_);
			return cb_getRegisteredDeviceByUuid_Ljava_lang_String_;
		}

		static IntPtr n_GetRegisteredDeviceByUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRegisteredDeviceByUuid (p0));
		}

		// AIDL method: public abstract java.lang.String registerDevice(com.quavilor.android.sdk.healthdata.HealthDevice device)
		static Delegate? cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_;

		IntPtr id_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_;
		public unsafe string? RegisterDevice (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice? p0)
		{
			if (id_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ == IntPtr.Zero)
				id_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ = JNIEnv.GetMethodID (class_ref, "registerDevice", "(Lcom/quavilor/android/sdk/healthdata/HealthDevice;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// A null device becomes IntPtr.Zero, which Java receives as null. Otherwise the
			// device's existing handle is passed without creating a new reference, so nothing is
			// deleted after the call.
			__args [0] = new JValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java String result is copied into a managed string, and TransferLocalRef lets
			// GetString release its local reference.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate GetRegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_Handler ()
		{
			if (cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ == null)
				cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_);
			return cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_;
		}

		static IntPtr n_RegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming device reference is wrapped with DoNotTransfer, because Java still owns
			// it for the duration of this callback.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice? p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference to a Java string holding the managed result, and
			// that reference is handed back to Java as the return value.
			return JNIEnv.NewString (__this.RegisterDevice (p0));
		}

		// AIDL method: public abstract android.os.IBinder asBinder()
		static Delegate? cb_asBinder;

		IntPtr id_asBinder;
		/// <summary>
		/// Uses the same lazy id lookup and wrapping as the device methods, returning the Java
		/// object's binder as an Android.OS.IBinder.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Callback path for asBinder: the managed result is converted into a new local reference
		/// for Java.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
		}

		/// <summary>
		/// Static binding for the Java interface type itself. It supplies JniPeerMembers,
		/// ThresholdType and java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/IDeviceManager", typeof (IDeviceManagerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's runtime class, not the interface class, so the base peer logic
		/// works against the concrete Java class that was wrapped.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Handle of the IDeviceManager interface class. It is used only by Validate for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps a raw handle as IDeviceManager, with transfer deciding whether the result takes
		/// over the reference.
		/// </summary>
		public static global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle whose object does not
		/// implement the interface causes an InvalidCastException naming both Java class names, and
		/// no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quavilor.android.sdk.healthdata.IDeviceManager"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal and zeroes it, so a second
		/// Dispose call does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor call, so the instance check happens before
		/// this body runs.
		/// </summary>
		public IDeviceManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is promoted to a global reference so
			// class_ref outlives the current JNI frame. The local reference is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
