/*
 * Declares the managed side of a Java interface for device records, extending IInterface so that
 * implementations are also Java objects. Each member's Register attribute gives three strings: the
 * Java method name, its JNI type descriptor, and a handler getter on IDeviceManagerInvoker in the
 * QuavilorHealth assembly that the runtime resolves by name to connect Java calls to managed code.
 * Parameters keep their positional names (p0, p1), so their meaning comes only from the Java side.
 * Java getters taking no arguments appear as read-only properties. A Java int parameter shows up
 * as the "I" in the descriptor "(Ljava/lang/String;I)Ljava/util/List;", which is why that
 * handler's name ends in "_IHandler".
 */
using Android.OS;
using Android.Runtime;

using Com.Quavilor.Android.Sdk.Healthdata;

using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDeviceManager']"
	[Register ("com/quavilor/android/sdk/healthdata/IDeviceManager", "", "Com.Quavilor.Android.Sdk.Healthdata.IDeviceManagerInvoker")]
	public interface IDeviceManager : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDeviceManager']/method[@name='changeDeviceName' and count(parameter)=2 and parameter[1]['java.lang.String'] and parameter[2]['java.lang.String']]"
		[Register ("changeDeviceName", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetChangeDeviceName_Ljava_lang_String_Ljava_lang_String_Handler:Com.Quavilor.Android.Sdk.Healthdata.IDeviceManagerInvoker, QuavilorHealth")]
		unsafe bool ChangeDeviceName (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDeviceManager']/method[@name='getDeviceByUuid' and count(parameter)=1 and parameter[1]['java.lang.String']]"
		[Register ("getDeviceByUuid", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetDeviceByUuid_Ljava_lang_String_Handler:Com.Quavilor.Android.Sdk.Healthdata.IDeviceManagerInvoker, QuavilorHealth")]
		unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice GetDeviceByUuid (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDeviceManager']/method[@name='getDeviceUuidsBy' and count(parameter)=2 and parameter[1]['java.lang.String'] and parameter[2]['int']]"
		[Register ("getDeviceUuidsBy", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetDeviceUuidsBy_Ljava_lang_String_IHandler:Com.Quavilor.Android.Sdk.Healthdata.IDeviceManagerInvoker, QuavilorHealth")]
		unsafe global::System.Collections.Generic.IList<string> GetDeviceUuidsBy (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDeviceManager']/method[@name='getRegisteredDevice' and count(parameter)=1 and parameter[1]['java.lang.String']]"
		[Register ("getRegisteredDevice", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetRegisteredDevice_Ljava_lang_String_Handler:Com.Quavilor.Android.Sdk.Healthdata.IDeviceManagerInvoker, QuavilorHealth")]
		unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice GetRegisteredDevice (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDeviceManager']/method[@name='getRegisteredDeviceByUuid' and count(parameter)=1 and parameter[1]['java.lang.String']]"
		[Register ("getRegisteredDeviceByUuid", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetRegisteredDeviceByUuid_Ljava_lang_String_Handler:Com.Quavilor.Android.Sdk.Healthdata.IDeviceManagerInvoker, QuavilorHealth")]
		unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice GetRegisteredDeviceByUuid (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDeviceManager']/method[@name='registerDevice' and count(parameter)=1 and parameter[1]['com.quavilor.android.sdk.healthdata.HealthDevice']]"
		[Register ("registerDevice", "(Lcom/quavilor/android/sdk/healthdata/HealthDevice;)Ljava/lang/String;", "GetRegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_Handler:Com.Quavilor.Android.Sdk.Healthdata.IDeviceManagerInvoker, QuavilorHealth")]
		unsafe string RegisterDevice (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice p0);

		// Metadata.xml XPath property reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDeviceManager']/method[@name='getLocalDevice' and count(parameter)=0]"
		HealthDevice LocalDevice {
			// The Register attribute sits on the get accessor rather than on the property, because
			// the accessor is what maps to the Java method getLocalDevice. Its descriptor
			// "()Lcom/quavilor/android/sdk/healthdata/HealthDevice;" takes no arguments and
			// returns one HealthDevice. An implementation must keep the property read-only; adding
			// a setter would need its own Java method and registration.
			[Register ("getLocalDevice", "()Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetLocalDeviceHandler:Com.Quavilor.Android.Sdk.Healthdata.IDeviceManagerInvoker, QuavilorHealth")] get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDeviceManager']/method[@name='getAllRegisteredDevices' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> AllRegisteredDevices {
			// The JNI descriptor "()Ljava/util/List;" carries no element type, because Java
			// generics are erased. The HealthDevice element type in IList<HealthDevice> therefore
			// comes only from this managed declaration, and the marshalling that produces the list
			// relies on it. If the element type is changed here, it must still match what the Java
			// method actually puts in the list.
			[Register ("getAllRegisteredDevices", "()Ljava/util/List;", "GetGetAllRegisteredDevicesHandler:Com.Quavilor.Android.Sdk.Healthdata.IDeviceManagerInvoker, QuavilorHealth")] get;
		}
	}
}
