/*
 * Exposes the Java build-configuration class to managed code. Its values are C# constants, so
 * callers read them without any JNI call. The peer properties and the public constructor bind
 * instances to the Java class through the shared static _members table.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {
	/// <java-name>com/quavilor/android/sdk/healthdata/BuildConfig</java-name>
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Each Register attribute links the constant to the Java static field of that name.
		/// Because these are C# const values, they are copied into calling assemblies when those
		/// assemblies are compiled, so a changed value only reaches callers after they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.quavilor.android.sdk.healthdata";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 100000;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0.0";

		/// <summary>
		/// class_ref, ThresholdClass and ThresholdType all read from _members. The static
		/// initializer of _members runs before any of these properties can be reached.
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/BuildConfig", typeof (global::Com.Quavilor.Android.Sdk.Healthdata.BuildConfig));

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, for example by a subclass, this returns early so a second
			// Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance creates the Java object through its no-argument constructor.
			// SetHandle then takes ownership of the returned local reference, and
			// FinishCreateInstance runs only after the handle is in place.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
