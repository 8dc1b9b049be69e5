using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthResultHolder.ResultListener']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthResultHolder$ResultListener", "", "Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderResultListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.quavilor.android.sdk.healthdata.HealthResultHolder.BaseResult"})]
	public interface IHealthResultHolderResultListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
		
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthResultHolder.ResultListener']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register ("onResult", "(Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;)V", "GetOnResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_Handler:Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderResultListenerInvoker, QuavilorHealth")]
	
	
		void OnResult (Java.Lang.Object p0);
	}
}
