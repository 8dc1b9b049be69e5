/*
 * Abstract managed binding of the Java IHealth.Stub, a Binder that implements IHealth. AsBinder is
 * the only member that calls into Java. Every property and method of the interface is left
 * abstract for a subclass to supply.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IHealth.Stub']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/IHealth$Stub", DoNotGenerateAcw=true)]
	public abstract class HealthStub : global::Android.OS.Binder, global::Com.Quavilor.Android.Sdk.Healthdata.IHealth {

		/// <summary>
		/// JNI lookup for the Java stub class, which AsBinder uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/IHealth$Stub", typeof (HealthStub));

		/// <summary>
		/// The only constructor takes a handle, so managed code cannot create a Java instance
		/// through this type.
		/// </summary>
		protected HealthStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='IHealth.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "")]
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			// The returned local reference is wrapped as IBinder, and the wrapper takes ownership
			// of it; a null result from Java gives null.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Read-only properties that match the IHealth getters; a subclass supplies their values.
		/// </summary>
		public abstract global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver IDataResolver { get; }

		public abstract global::Com.Quavilor.Android.Sdk.Healthdata.IDataWatcher IDataWatcher { get; }

		public abstract global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager IDeviceManager { get; }

		public abstract bool IsKeyAccessible { get; }

		public abstract global::Android.OS.Bundle UserProfile { get; }

		/// <summary>
		/// Each abstract method takes and returns Bundles, Intents or result receivers as declared,
		/// and the stub implements none of them.
		/// </summary>
		public abstract global::Android.OS.Bundle GetConnectionResult2 (global::Android.OS.Bundle p0);

		public abstract global::Android.OS.Bundle GetConnectionResult (string p0, int p1);

		public abstract global::Android.OS.Bundle GetUserProfile2 (string p0);

		public abstract global::Android.OS.Bundle IsHealthDataPermissionAcquired2 (string p0, global::Android.OS.Bundle p1);

		public abstract global::Android.OS.Bundle IsHealthDataPermissionAcquired (global::Android.OS.Bundle p0);

		/// <summary>
		/// RequestHealthDataPermissions2 returns an Intent, while the one-argument form returns a
		/// HealthResultReceiver.
		/// </summary>
		public abstract global::Android.Content.Intent RequestHealthDataPermissions2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Android.OS.Bundle p2);

		public abstract global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver RequestHealthDataPermissions (global::Android.OS.Bundle p0);

		public abstract void WaitForInit2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, long p2);

		public abstract global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver WaitForInit (long p0);
	}
}
