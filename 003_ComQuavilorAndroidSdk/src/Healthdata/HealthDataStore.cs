/*
 * Managed binding of the Java HealthDataStore and its ConnectionListener interface. The public
 * constructor creates the Java store through JNI, and ConnectService calls its Java method. The
 * listener's three callbacks reach managed code through the handlers named in their Register
 * attributes. MainActivity builds one store and connects it right away.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataStore']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataStore", DoNotGenerateAcw=true)]
	public class HealthDataStore : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/interface[@name='HealthDataStore.ConnectionListener']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataStore$ConnectionListener", "", "Com.Quavilor.Android.Sdk.Healthdata.HealthDataStore/IConnectionListenerInvoker")]
		public interface IConnectionListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			/// <summary>
			/// Each Register gives the Java method name, its JNI signature and the connector that
			/// dispatches the Java call to this managed method.
			/// </summary>
			[global::Android.Runtime.Register ("onConnected", "()V", "GetOnConnectedHandler:Com.Quavilor.Android.Sdk.Healthdata.HealthDataStore/IConnectionListenerInvoker, QuavilorHealth")]
			void OnConnected ();

			/// <summary>
			/// Receives the Java error result wrapped as a managed HealthConnectionErrorResult.
			/// </summary>
			[global::Android.Runtime.Register ("onConnectionFailed", "(Lcom/quavilor/android/sdk/healthdata/HealthConnectionErrorResult;)V", "GetOnConnectionFailed_Lcom_quavilor_android_sdk_healthdata_HealthConnectionErrorResult_Handler:Com.Quavilor.Android.Sdk.Healthdata.HealthDataStore/IConnectionListenerInvoker, QuavilorHealth")]
			void OnConnectionFailed (global::Com.Quavilor.Android.Sdk.Healthdata.HealthConnectionErrorResult p0);

			[global::Android.Runtime.Register ("onDisconnected", "()V", "GetOnDisconnectedHandler:Com.Quavilor.Android.Sdk.Healthdata.HealthDataStore/IConnectionListenerInvoker, QuavilorHealth")]
			void OnDisconnected ();
		}

		/// <summary>
		/// Shared JNI lookup for the Java class, which the constructor and ConnectService use to
		/// find and call members by signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataStore", typeof (HealthDataStore));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java store, such as one handed back from Java.
		/// </summary>
		protected HealthDataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataStore']/constructor[@name='HealthDataStore' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.quavilor.android.sdk.healthdata.HealthDataStore.ConnectionListener']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/quavilor/android/sdk/healthdata/HealthDataStore$ConnectionListener;)V", "")]
		public unsafe HealthDataStore (global::Android.Content.Context p0, global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataStore.IConnectionListener p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Lcom/quavilor/android/sdk/healthdata/HealthDataStore$ConnectionListener;)V";

			// A handle that is already set means the Java side created this object first, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null context or listener is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The new local reference becomes this wrapper's handle, and the wrapper owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Called after SetHandle, with the same signature and arguments, to complete
			// construction.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataStore']/method[@name='connectService' and count(parameter)=0]"
		[Register ("connectService", "()V", "")]
		public unsafe void ConnectService ()
		{
			// The key is the Java method name followed by its JNI signature. The call is virtual,
			// so a Java override runs.
			const string __id = "connectService.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
