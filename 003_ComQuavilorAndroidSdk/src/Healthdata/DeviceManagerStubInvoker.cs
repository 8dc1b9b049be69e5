/*
 * Gives managed code a way to call the Java abstract class registered as IDeviceManager$Stub,
 * overriding each device-manager member so that it forwards to the Java implementation through the
 * shared _members table. Every call follows the same path: build a "name.signature" id, turn any
 * string arguments into Java local references, invoke the method with virtual dispatch, and then
 * wrap the returned handle as a managed object, list or string. String arguments are created
 * before the call and released in a finally block, so each local reference is freed even when the
 * Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDeviceManager.Stub']"
	[Register ("com/quavilor/android/sdk/healthdata/IDeviceManager$Stub", DoNotGenerateAcw=true)]
	internal class DeviceManagerStubInvoker : global::Com.Quavilor.Android.Sdk.Healthdata.DeviceManagerStub {

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the base class whether this wrapper
		/// takes over that reference or leaves it with the caller.
		/// </summary>
		public DeviceManagerStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A single static table serves every instance: each member below passes its
		/// "name.signature" id to InstanceMethods, which resolves the method on this Java class by
		/// name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/IDeviceManager$Stub", typeof (DeviceManagerStubInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type bound to the Java class through _members, so the base peer
		/// machinery compares against this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// AIDL method: public abstract java.util.List<com.quavilor.android.sdk.healthdata.HealthDevice> getAllRegisteredDevices()
		public override unsafe global::System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> AllRegisteredDevices {
			[Register ("getAllRegisteredDevices", "()Ljava/util/List;", "GetGetAllRegisteredDevicesHandler")]
			get {
				// The id is the Java method name, a dot and the JNI signature. The method takes no
				// arguments, so null is passed as the argument pointer.
				const string __id = "getAllRegisteredDevices.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The call returns a local reference to a java.util.List; TransferLocalRef hands
				// that reference to the JavaList wrapper, which becomes responsible for it.
				return global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// AIDL method: public abstract com.quavilor.android.sdk.healthdata.HealthDevice getLocalDevice()
		public override unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice LocalDevice {
			[Register ("getLocalDevice", "()Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetLocalDeviceHandler")]
			get {
				const string __id = "getLocalDevice.()Lcom/quavilor/android/sdk/healthdata/HealthDevice;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject wraps the returned HealthDevice handle, and TransferLocalRef makes the
				// wrapper own the local reference instead of leaving it for this method to delete.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// AIDL method: public abstract boolean changeDeviceName(java.lang.String id, java.lang.String name)
		[Register ("changeDeviceName", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetChangeDeviceName_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe bool ChangeDeviceName (string? p0, string? p1)
		{
			const string __id = "changeDeviceName.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Both strings become Java local references before the try, so the finally block below
			// can release them whether the call returns or throws.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument slots must follow the JNI signature order: slot 0 is the id string
				// and slot 1 is the name string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The Java boolean comes back directly as a bool, so no handle needs wrapping or
				// release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// AIDL method: public abstract com.quavilor.android.sdk.healthdata.HealthDevice getDeviceByUuid(java.lang.String uuid)
		[Register ("getDeviceByUuid", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetDeviceByUuid_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice? GetDeviceByUuid (string? p0)
		{
			const string __id = "getDeviceByUuid.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;";
			// This follows the same one-string pattern as getRegisteredDevice and
			// getRegisteredDeviceByUuid below; only the id and the Java method it names differ.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// AIDL method: public abstract java.util.List<java.lang.String> getDeviceUuidsBy(java.lang.String protocol, int deviceGroup)
		[Register ("getDeviceUuidsBy", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetDeviceUuidsBy_Ljava_lang_String_IHandler")]
		public override unsafe global::System.Collections.Generic.IList<string>? GetDeviceUuidsBy (string? p0, int p1)
		{
			const string __id = "getDeviceUuidsBy.(Ljava/lang/String;I)Ljava/util/List;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int goes into its slot by value; only the string in slot 0 holds a reference
				// that the finally block must delete.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned list of Java strings is wrapped as IList<string>, and the wrapper
				// takes ownership of the local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// AIDL method: public abstract com.quavilor.android.sdk.healthdata.HealthDevice getRegisteredDevice(java.lang.String id)
		[Register ("getRegisteredDevice", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetRegisteredDevice_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice? GetRegisteredDevice (string? p0)
		{
			const string __id = "getRegisteredDevice.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// AIDL method: public abstract com.quavilor.android.sdk.healthdata.HealthDevice getRegisteredDeviceByUuid(java.lang.String uuid)
		[Register ("getRegisteredDeviceByUuid", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetRegisteredDeviceByUuid_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice? GetRegisteredDeviceByUuid (string? p0)
		{
			const string __id = "getRegisteredDeviceByUuid.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// AIDL method: public abstract java.lang.String registerDevice(com.quavilor.android.sdk.healthdata.HealthDevice device)
		[Register ("registerDevice", "(Lcom/quavilor/android/sdk/healthdata/HealthDevice;)Ljava/lang/String;", "GetRegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_Handler")]
		public override unsafe string? RegisterDevice (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice? p0)
		{
			const string __id = "registerDevice.(Lcom/quavilor/android/sdk/healthdata/HealthDevice;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null device is sent as IntPtr.Zero, which Java receives as null. Otherwise the
			// device's own handle is passed as it stands, so no new reference is created and no
			// finally block is required.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned java.lang.String is converted to a managed string; TransferLocalRef
			// lets GetString release the local reference after copying.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
