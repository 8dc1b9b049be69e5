using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/interface[@name='RemoteResultListener']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/healthdata/RemoteResultListener", "", "Com.Quavilor.Android.Sdk.Internal.Healthdata.IRemoteResultListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.quavilor.android.sdk.healthdata.HealthResultHolder.BaseResult"})]
	public interface IRemoteResultListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
		
	{
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/interface[@name='RemoteResultListener']/method[@name='onReceiveHealthResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='T']]"
		[global::Android.Runtime.Register ("onReceiveHealthResult", "(ILcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;)V", "GetOnReceiveHealthResult_ILcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_Handler:Com.Quavilor.Android.Sdk.Internal.Healthdata.IRemoteResultListenerInvoker, QuavilorHealth")]
	
	
		void OnReceiveHealthResult (int p0, Java.Lang.Object p1);
	}
}
