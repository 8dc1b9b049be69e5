/*
 * Turns Java calls to onReceiveHealthResult into a .NET event. The constructor creates the
 * matching Java peer object and keeps the sender. Each incoming call raises Handler with that
 * sender and a RemoteResultEventArgs wrapping both arguments.
 */
using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {
	[global::Android.Runtime.Register ("mono/com/quavilor/android/sdk/internal/healthdata/RemoteResultListenerImplementor")]
	internal sealed class IRemoteResultListenerImplementor : global::Java.Lang.Object, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.IRemoteResultListener {
		object sender;

		public EventHandler<RemoteResultEventArgs> Handler;

		public IRemoteResultListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavilor/android/sdk/internal/healthdata/RemoteResultListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnReceiveHealthResult (int p0, global::Java.Lang.Object p1)
		{
			// Handler is copied to a local first, so an unsubscribe between the null check and the
			// call cannot cause a NullReferenceException.
			var __h = Handler;
			if (__h != null)
				__h (sender, new RemoteResultEventArgs (p0, p1));
		}
		internal static bool __IsEmpty (IRemoteResultListenerImplementor value)
		{
			// True once every subscriber has been removed.
			return value.Handler == null;
		}
	}
}
