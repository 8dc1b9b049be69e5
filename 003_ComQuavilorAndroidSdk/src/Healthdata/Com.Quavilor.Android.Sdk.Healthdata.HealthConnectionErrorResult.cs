/*
 * Wraps a Java error-result object. Named integer constants list its codes, and a two-argument
 * constructor creates a new Java instance. ErrorCode, HasResolution, Resolve and SetPackageManager
 * each forward one call across JNI through the shared _members table. None of the results are
 * cached in managed code, so every property read or method call is a separate call into Java.
 * Callers compare ErrorCode with the constants.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {
	/// <java-name>com/quavilor/android/sdk/healthdata/HealthConnectionErrorResult</java-name>
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthConnectionErrorResult", DoNotGenerateAcw=true)]
	public sealed class HealthConnectionErrorResult : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("CONNECTION_FAILURE")]
		public const int ConnectionFailure = (int) 1;

		[global::Android.Runtime.Register ("OLD_VERSION_PLATFORM")]
		public const int OldVersionPlatform = (int) 4;

		[global::Android.Runtime.Register ("OLD_VERSION_SDK")]
		public const int OldVersionSdk = (int) 3;

		[global::Android.Runtime.Register ("PLATFORM_DISABLED")]
		public const int PlatformDisabled = (int) 6;

		/// <summary>
		/// The codes run from -3 to 9, and some values in that range are not used. Success is -1,
		/// not 0, and 0 is Unknown. A test such as ErrorCode == 0 therefore does not detect
		/// success.
		/// </summary>
		[global::Android.Runtime.Register ("PLATFORM_INITIALIZING")]
		public const int PlatformInitializing = (int) -2;

		[global::Android.Runtime.Register ("PLATFORM_NOT_INSTALLED")]
		public const int PlatformNotInstalled = (int) 2;

		[global::Android.Runtime.Register ("PLATFORM_SIGNATURE_FAILURE")]
		public const int PlatformSignatureFailure = (int) 8;

		[global::Android.Runtime.Register ("SUCCESS")]
		public const int Success = (int) -1;

		[global::Android.Runtime.Register ("TIMEOUT")]
		public const int Timeout = (int) 5;

		[global::Android.Runtime.Register ("UNKNOWN")]
		public const int Unknown = (int) 0;

		[global::Android.Runtime.Register ("USER_AGREEMENT_NEEDED")]
		public const int UserAgreementNeeded = (int) 9;

		[global::Android.Runtime.Register ("USER_PASSWORD_NEEDED")]
		public const int UserPasswordNeeded = (int) 7;

		[global::Android.Runtime.Register ("USER_PASSWORD_POPUP")]
		public const int UserPasswordPopup = (int) -3;


		/// <summary>
		/// The new modifier hides the base class_ref. The handle comes from this class's own
		/// _members, so lookups use this Java class and not a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthConnectionErrorResult", typeof (global::Com.Quavilor.Android.Sdk.Healthdata.HealthConnectionErrorResult));

		internal HealthConnectionErrorResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(IZ)V", "")]
		public unsafe HealthConnectionErrorResult (int p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle already exists, so no extra Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The stackalloc buffer holds the int and then the bool, which is the order the (IZ)V
			// signature requires. The same buffer goes to both StartCreateInstance and
			// FinishCreateInstance, so both steps see identical arguments. Swapping the entries
			// would break the signature match.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IZ)V", this, __args);
		}

		public unsafe int ErrorCode {
			[global::Android.Runtime.Register ("getErrorCode", "()I", "")]
			get {
				const string __id = "getErrorCode.()I";
				// Each read of this property is a new JNI call, so reading it repeatedly in a loop
				// crosses into Java every time.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public unsafe bool HasResolution {
			[global::Android.Runtime.Register ("hasResolution", "()Z", "")]
			get {
				const string __id = "hasResolution.()Z";
				// This is a separate Java call from ErrorCode. The two values come from two
				// distinct round trips.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		[global::Android.Runtime.Register ("resolve", "(Landroid/app/Activity;)V", "")]
		public unsafe void Resolve (global::Android.App.Activity p0)
		{
			const string __id = "resolve.(Landroid/app/Activity;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Activity is sent as IntPtr.Zero, which is a Java null. No managed exception
			// is raised here, so whatever the Java method does with null decides the outcome.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("setPackageManager", "(Landroid/content/pm/PackageManager;)V", "")]
		public unsafe void SetPackageManager (global::Android.Content.PM.PackageManager p0)
		{
			const string __id = "setPackageManager.(Landroid/content/pm/PackageManager;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The argument is handled the same way as in Resolve: null is passed to Java as a null
			// reference, not checked in managed code.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
