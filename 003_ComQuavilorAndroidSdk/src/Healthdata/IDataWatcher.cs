using Android.OS;
using Android.Runtime;

using Com.Quavilor.Android.Sdk.Healthdata;

using Java.Interop;
using System;

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDataWatcher']"
	[Register ("com/quavilor/android/sdk/healthdata/IDataWatcher", "", "Com.Quavilor.Android.Sdk.Healthdata.IDataWatcherInvoker")]
	public interface IDataWatcher : global::Android.OS.IInterface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDataWatcher']/method[@name='registerDataObserver2' and count(parameter)=3 and parameter[1]['java.lang.String'] and parameter[2]['java.lang.String'] and parameter[3]['com.quavilor.android.sdk.healthdata.IHealthDataObserver']]"
		[Register ("registerDataObserver2", "(Ljava/lang/String;Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V", "GetRegisterDataObserver2_Ljava_lang_String_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler:Com.Quavilor.Android.Sdk.Healthdata.IDataWatcherInvoker, QuavilorHealth")]
		unsafe void RegisterDataObserver2 (string p0, string p1, global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDataWatcher']/method[@name='registerDataObserver' and count(parameter)=2 and parameter[1]['java.lang.String'] and parameter[2]['com.quavilor.android.sdk.healthdata.IHealthDataObserver']]"
		[Register ("registerDataObserver", "(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V", "GetRegisterDataObserver_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler:Com.Quavilor.Android.Sdk.Healthdata.IDataWatcherInvoker, QuavilorHealth")]
		unsafe void RegisterDataObserver (string p0, global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDataWatcher']/method[@name='unregisterDataObserver2' and count(parameter)=2 and parameter[1]['java.lang.String'] and parameter[2]['com.quavilor.android.sdk.healthdata.IHealthDataObserver']]"
		[Register ("unregisterDataObserver2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V", "GetUnregisterDataObserver2_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler:Com.Quavilor.Android.Sdk.Healthdata.IDataWatcherInvoker, QuavilorHealth")]
		unsafe void UnregisterDataObserver2 (string p0, global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IDataWatcher']/method[@name='unregisterDataObserver' and count(parameter)=1 and parameter[1]['com.quavilor.android.sdk.healthdata.IHealthDataObserver']]"
		[Register ("unregisterDataObserver", "(Lcom/quavilor/android/sdk/healthdata/IHealthDataObserver;)V", "GetUnregisterDataObserver_Lcom_quavilor_android_sdk_healthdata_IHealthDataObserver_Handler:Com.Quavilor.Android.Sdk.Healthdata.IDataWatcherInvoker, QuavilorHealth")]
		unsafe void UnregisterDataObserver (global::Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserver p0);

	}
}
