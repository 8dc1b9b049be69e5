using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/interface[@name='ICallbackRegister']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/healthdata/ICallbackRegister", "", "Com.Quavilor.Android.Sdk.Internal.Healthdata.ICallbackRegisterInvoker")]
	public interface ICallbackRegister : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/interface[@name='ICallbackRegister']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("cancel", "(I)V", "GetCancel_IHandler:Com.Quavilor.Android.Sdk.Internal.Healthdata.ICallbackRegisterInvoker, QuavilorHealth")]
		void Cancel (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/interface[@name='ICallbackRegister']/method[@name='setCallback' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.quavilor.android.sdk.internal.healthdata.IHealthResultReceiver']]"
		[global::Android.Runtime.Register ("setCallback", "(ILcom/quavilor/android/sdk/internal/healthdata/IHealthResultReceiver;)V", "GetSetCallback_ILcom_quavilor_android_sdk_internal_healthdata_IHealthResultReceiver_Handler:Com.Quavilor.Android.Sdk.Internal.Healthdata.ICallbackRegisterInvoker, QuavilorHealth")]
		void SetCallback (int p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.IHealthResultReceiver p1);
	
	}
}
