/*
 * Wraps a Java utility class whose one static method takes an Android Context and returns a
 * boolean computed entirely on the Java side on each call. The only other members are the peer
 * plumbing and a public no-argument constructor that creates a Java instance.
 */
#pragma warning disable 1591

using System;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='DeviceUtil']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/healthdata/DeviceUtil", DoNotGenerateAcw=true)]
	public sealed class DeviceUtil : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal DeviceUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/quavilor/android/sdk/internal/healthdata/DeviceUtil", typeof (DeviceUtil));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='DeviceUtil']/constructor[@name='DeviceUtil' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe DeviceUtil () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime has already attached one to this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// With no arguments, null is passed as the argument pointer. StartCreateInstance,
			// SetHandle and FinishCreateInstance must run in this order so the new Java object is
			// bound before construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='DeviceUtil']/method[@name='isQuavilorHealthDownloadable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isQuavilorHealthDownloadable", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsQuavilorHealthDownloadable (global::Android.Content.Context? p0)
		{
			// A static call, so it needs no instance and does not touch the constructor's object.
			const string __id = "isQuavilorHealthDownloadable.(Landroid/content/Context;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The context's existing handle is borrowed rather than copied, so no local reference
			// is made or deleted. A null context is sent to Java as a null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The JNI boolean result comes back already converted to a C# bool.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

	}
}
