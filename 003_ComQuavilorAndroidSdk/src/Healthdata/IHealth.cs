using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/IHealth", "", "Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker")]
	public interface IHealth : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Each getter here is bound through its Register attribute to a Java method name and JNI
		/// signature, so renaming the C# property is fine but changing the attribute strings breaks
		/// the call into Java at runtime.
		/// </summary>
		IDataResolver IDataResolver {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='getIDataResolver' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIDataResolver", "()Lcom/quavilor/android/sdk/healthdata/IDataResolver;", "GetGetIDataResolverHandler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")] get;
		}

		/// <summary>
		/// The JNI return type in the attribute must match the Java interface exactly; a mismatch
		/// is found only at runtime, when the invoker looks up the method, not at compile time.
		/// </summary>
		IDataWatcher IDataWatcher {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='getIDataWatcher' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIDataWatcher", "()Lcom/quavilor/android/sdk/healthdata/IDataWatcher;", "GetGetIDataWatcherHandler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")] get;
		}

		/// <summary>
		/// The third Register argument names a handler on IHealthInvoker in the QuavilorHealth
		/// assembly; if that invoker class or assembly is renamed, these strings must change with
		/// it.
		/// </summary>
		IDeviceManager IDeviceManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='getIDeviceManager' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIDeviceManager", "()Lcom/quavilor/android/sdk/healthdata/IDeviceManager;", "GetGetIDeviceManagerHandler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")] get;
		}

		/// <summary>
		/// The "()Z" signature maps the Java boolean return to the C# bool; keeping the getter
		/// read-only matches the Java side, which is bound here with no setter.
		/// </summary>
		bool IsKeyAccessible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='isKeyAccessible' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isKeyAccessible", "()Z", "GetIsKeyAccessibleHandler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")] get;
		}

		/// <summary>
		/// The profile comes back as an Android Bundle, so callers read its keys themselves; the
		/// getter takes no arguments, unlike GetUserProfile2, which takes a string and is bound to
		/// a separate Java method.
		/// </summary>
		global::Android.OS.Bundle UserProfile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='getUserProfile' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserProfile", "()Landroid/os/Bundle;", "GetGetUserProfileHandler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='getConnectionResult2' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("getConnectionResult2", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetGetConnectionResult2_Landroid_os_Bundle_Handler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")]
	
	
		global::Android.OS.Bundle GetConnectionResult2 (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='getConnectionResult' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getConnectionResult", "(Ljava/lang/String;I)Landroid/os/Bundle;", "GetGetConnectionResult_Ljava_lang_String_IHandler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")]
	
	
		global::Android.OS.Bundle GetConnectionResult (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='getUserProfile2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUserProfile2", "(Ljava/lang/String;)Landroid/os/Bundle;", "GetGetUserProfile2_Ljava_lang_String_Handler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")]
	
	
		global::Android.OS.Bundle GetUserProfile2 (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='isHealthDataPermissionAcquired2' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("isHealthDataPermissionAcquired2", "(Ljava/lang/String;Landroid/os/Bundle;)Landroid/os/Bundle;", "GetIsHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_Handler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")]
	
	
		global::Android.OS.Bundle IsHealthDataPermissionAcquired2 (string p0, global::Android.OS.Bundle p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='isHealthDataPermissionAcquired' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("isHealthDataPermissionAcquired", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetIsHealthDataPermissionAcquired_Landroid_os_Bundle_Handler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")]
	
	
		global::Android.OS.Bundle IsHealthDataPermissionAcquired (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='requestHealthDataPermissions2' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.quavilor.android.sdk.internal.healthdata.HealthResultReceiver'] and parameter[3][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("requestHealthDataPermissions2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Landroid/os/Bundle;)Landroid/content/Intent;", "GetRequestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_Handler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")]
	
	
		global::Android.Content.Intent RequestHealthDataPermissions2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Android.OS.Bundle p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='requestHealthDataPermissions' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("requestHealthDataPermissions", "(Landroid/os/Bundle;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetRequestHealthDataPermissions_Landroid_os_Bundle_Handler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")]
	
	
		global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver RequestHealthDataPermissions (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='waitForInit2' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.quavilor.android.sdk.internal.healthdata.HealthResultReceiver'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("waitForInit2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;J)V", "GetWaitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_JHandler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")]
	
	
		void WaitForInit2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='IHealth']/method[@name='waitForInit' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("waitForInit", "(J)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetWaitForInit_JHandler:Com.Quavilor.Android.Sdk.Healthdata.IHealthInvoker, QuavilorHealth")]
	
	
		global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver WaitForInit (long p0);
	}
}
