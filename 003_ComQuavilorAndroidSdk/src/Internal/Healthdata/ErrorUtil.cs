/*
 * Wraps a Java class of static helpers that return error message strings and check an object for
 * null. Each call crosses into Java and converts the result back: strings become managed strings
 * and objects become managed peers. The helpers keep no managed state, so they can be called in
 * any order. The class has no instance members beyond the peer plumbing, even though its public
 * constructor creates a Java object.
 */
#pragma warning disable 1591

using System;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='ErrorUtil']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/healthdata/ErrorUtil", DoNotGenerateAcw=true)]
	public sealed class ErrorUtil : global::Java.Lang.Object {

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

		internal ErrorUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/quavilor/android/sdk/internal/healthdata/ErrorUtil", typeof (ErrorUtil));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='ErrorUtil']/constructor[@name='ErrorUtil' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ErrorUtil () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// No constructor arguments, so the argument pointer is null. The create, bind and
			// finish steps must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("getNullArgumentMessage", "()Ljava/lang/String;", "")]
		public static unsafe string? NullArgumentMessage {
			get {
				// This is a property because the Java getter takes no arguments. Each read calls
				// Java again, and a null Java string becomes null.
				const string __id = "getNullArgumentMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return  global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='ErrorUtil']/method[@name='getRemoteExceptionMessage' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register ("getRemoteExceptionMessage", "(Ljava/lang/Exception;)Ljava/lang/String;", "")]
		public static unsafe string? GetRemoteExceptionMessage (global::Java.Lang.Exception? p0)
		{
			const string __id = "getRemoteExceptionMessage.(Ljava/lang/Exception;)Ljava/lang/String;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The exception is cast to Throwable only to reach its handle, which is borrowed, so
			// nothing is deleted afterwards. A null exception is sent as a null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			// The message comes back as a local reference that GetString converts and releases.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("requireNonNull", "(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object? RequireNonNull (global::Java.Lang.Object p0, string? p1)
		{
			// ToLocalJniHandle makes a new local reference to p0 that this method owns, and
			// NewString makes p1 a new Java string; the finally block deletes both. The Java type
			// parameter T is erased, so the result is a plain Java.Lang.Object that callers must
			// cast.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				const string __id = "requireNonNull.(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/Object;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// If the Java method throws, the exception surfaces as a managed exception, and
				// the finally block still releases both references.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// On success, the wrapper adopts the returned reference. GetObject reuses the
				// existing peer when that Java object already has one.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
