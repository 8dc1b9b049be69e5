using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/interface[@name='IHealthResultReceiver']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/healthdata/IHealthResultReceiver", "", "Com.Quavilor.Android.Sdk.Internal.Healthdata.IHealthResultReceiverInvoker")]
	public interface IHealthResultReceiver : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/interface[@name='IHealthResultReceiver']/method[@name='send' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("send", "(ILandroid/os/Bundle;)V", "GetSend_ILandroid_os_Bundle_Handler:Com.Quavilor.Android.Sdk.Internal.Healthdata.IHealthResultReceiverInvoker, QuavilorHealth")]
		void Send (int p0, global::Android.OS.Bundle p1);
	
	}
}
