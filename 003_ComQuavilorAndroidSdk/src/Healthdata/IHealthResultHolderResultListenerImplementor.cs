/*
 * Adapts Java onResult callbacks into a .NET event. The Java object is created under the
 * "mono/..." class name, and each call raises Handler with the stored sender and the result
 * wrapped in HealthResultHolderResultEventArgs.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Healthdata {
	public class HealthResultHolderResultEventArgs : global::System.EventArgs {
		public HealthResultHolderResultEventArgs (global::Java.Lang.Object p0)
		{
			this.p0 = p0;
		}
		
		global::Java.Lang.Object p0;
		public global::Java.Lang.Object P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.RegisterAttribute ("mono/com/quavilor/android/sdk/healthdata/HealthResultHolder_ResultListenerImplementor")]
	internal sealed class IHealthResultHolderResultListenerImplementor : global::Java.Lang.Object, global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolderResultListener {
		object sender;

		public global::System.EventHandler<HealthResultHolderResultEventArgs> Handler;

		public IHealthResultHolderResultListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quavilor/android/sdk/healthdata/HealthResultHolder_ResultListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnResult (global::Java.Lang.Object p0)
		{
			// Handler is copied to a local before the check, so an unsubscribe between the check
			// and the call cannot leave a null delegate. With no subscribers, the result is
			// dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new HealthResultHolderResultEventArgs (p0));
		}

		/// <summary>
		/// Returns true once every handler has been removed from Handler.
		/// </summary>
		internal static bool __IsEmpty (IHealthResultHolderResultListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
