using Android.OS;
using Android.Runtime;

using Com.Quavilor.Android.Sdk.Healthdata;

using Java.Interop;
using System;

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealthResultHolder']"
	[Register ("com/quavilor/android/sdk/healthdata/IHealthResultHolder", "", "Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderInvoker")]
	public partial interface IHealthResultHolder : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealthResultHolder']/method[@name='await' and count(parameter)=0]"
		[Register ("await", "()Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;", "GetAwaitHandler:Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderInvoker, QuavilorHealth")]
		unsafe global::Java.Lang.Object Await ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealthResultHolder']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderInvoker, QuavilorHealth")]
		unsafe void Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealthResultHolder']/method[@name='setResultListener' and count(parameter)=1 and parameter[1]['com.quavilor.android.sdk.healthdata.HealthResultHolder.ResultListener']]"
		[Register ("setResultListener", "(Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$ResultListener;)V", "GetSetResultListener_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_ResultListener_Handler:Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderInvoker, QuavilorHealth")]
		unsafe void SetResultListener (global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderResultListener p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthResultHolder.ResultListener']"
	[Register ("com/quavilor/android/sdk/healthdata/HealthResultHolder$ResultListener", "", "Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderResultListenerInvoker")]
	public partial interface IHealthResultHolderResultListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthResultHolder.ResultListener']/method[@name='onResult' and count(parameter)=1 and parameter[1]['com.quavilor.android.sdk.healthdata.HealthResultHolder.BaseResult']]"
		[Register ("onResult", "(Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;)V", "GetOnResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_Handler:Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderResultListenerInvoker, QuavilorHealth")]
		unsafe void OnResult (global::Java.Lang.Object p0);

	}
}
