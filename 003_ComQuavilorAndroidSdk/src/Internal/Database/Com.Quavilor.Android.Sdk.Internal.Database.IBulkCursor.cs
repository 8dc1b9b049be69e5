using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Database {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.internal.database']/interface[@name='IBulkCursor']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/database/IBulkCursor", "", "Com.Quavilor.Android.Sdk.Internal.Database.IBulkCursorInvoker")]
	public interface IBulkCursor : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	
		/// <summary>
		/// Only the getter is registered, against the Java method getExtras with signature
		/// ()Landroid/os/Bundle; (no arguments, a Bundle result), so the property is read-only from
		/// C# and an implementer has no setter to supply.
		/// </summary>
		global::Android.OS.Bundle Extras {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.database']/interface[@name='IBulkCursor']/method[@name='getExtras' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler:Com.Quavilor.Android.Sdk.Internal.Database.IBulkCursorInvoker, QuavilorHealth")] get;
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.database']/interface[@name='IBulkCursor']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Quavilor.Android.Sdk.Internal.Database.IBulkCursorInvoker, QuavilorHealth")]
		void Close ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.database']/interface[@name='IBulkCursor']/method[@name='deactivate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deactivate", "()V", "GetDeactivateHandler:Com.Quavilor.Android.Sdk.Internal.Database.IBulkCursorInvoker, QuavilorHealth")]
		void Deactivate ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.database']/interface[@name='IBulkCursor']/method[@name='getWindow' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getWindow", "(I)Landroid/database/CursorWindow;", "GetGetWindow_IHandler:Com.Quavilor.Android.Sdk.Internal.Database.IBulkCursorInvoker, QuavilorHealth")]
		global::Android.Database.CursorWindow GetWindow (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.database']/interface[@name='IBulkCursor']/method[@name='onMove' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onMove", "(I)V", "GetOnMove_IHandler:Com.Quavilor.Android.Sdk.Internal.Database.IBulkCursorInvoker, QuavilorHealth")]
		void OnMove (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.database']/interface[@name='IBulkCursor']/method[@name='requery' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requery", "()I", "GetRequeryHandler:Com.Quavilor.Android.Sdk.Internal.Database.IBulkCursorInvoker, QuavilorHealth")]
		int Requery ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.database']/interface[@name='IBulkCursor']/method[@name='respond' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("respond", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetRespond_Landroid_os_Bundle_Handler:Com.Quavilor.Android.Sdk.Internal.Database.IBulkCursorInvoker, QuavilorHealth")]
		global::Android.OS.Bundle Respond (global::Android.OS.Bundle p0);
	
	}
}
