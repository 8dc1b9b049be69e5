using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealthDataObserver']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/IHealthDataObserver", "", "Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserverInvoker")]
	public interface IHealthDataObserver : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealthDataObserver']/method[@name='onChange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onChange", "(Ljava/lang/String;)V", "GetOnChange_Ljava_lang_String_Handler:Com.Quavilor.Android.Sdk.Healthdata.IHealthDataObserverInvoker, QuavilorHealth")]
	
	
		void OnChange (string p0);
	}
}
