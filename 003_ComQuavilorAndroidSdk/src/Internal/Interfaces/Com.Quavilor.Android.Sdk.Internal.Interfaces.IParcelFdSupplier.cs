using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.internal.interfaces']/interface[@name='ParcelFdSupplier']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/interfaces/ParcelFdSupplier", "", "Com.Quavilor.Android.Sdk.Internal.Interfaces.IParcelFdSupplierInvoker")]
	public interface IParcelFdSupplier : global::Android.Runtime.IJavaObject, global::System.IDisposable
		
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.interfaces']/interface[@name='ParcelFdSupplier']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Ljava/lang/String;)Landroid/os/ParcelFileDescriptor;", "GetGet_Ljava_lang_String_Ljava_lang_String_Handler:Com.Quavilor.Android.Sdk.Internal.Interfaces.IParcelFdSupplierInvoker, QuavilorHealth")]
	
	
		global::Android.OS.ParcelFileDescriptor Get (string p0, string p1);
	}
}
