using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthResultHolder']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthResultHolder", "", "Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.quavilor.android.sdk.healthdata.HealthResultHolder.BaseResult"})]
	public partial interface IHealthResultHolder : global::Android.Runtime.IJavaObject, global::System.IDisposable
		
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthResultHolder']/method[@name='await' and count(parameter)=0]"
		[global::Android.Runtime.Register ("await", "()Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;", "GetAwaitHandler:Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderInvoker, QuavilorHealth")]
	
		Java.Lang.Object Await ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthResultHolder']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderInvoker, QuavilorHealth")]
	
	
		void Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthResultHolder']/method[@name='setResultListener' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthResultHolder.ResultListener&lt;T&gt;']]"
		[global::Android.Runtime.Register ("setResultListener", "(Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$ResultListener;)V", "GetSetResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_Handler:Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderInvoker, QuavilorHealth")]
	
	
		void SetResultListener (IHealthResultHolderResultListener p0);
	}
}
