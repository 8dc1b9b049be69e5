/*
 * Gives BulkCursorNative a concrete form for Java objects that have no managed subclass. Each
 * abstract member calls the Java method with the same name and signature on the wrapped object.
 * The InvokeAbstract* calls dispatch virtually on the Java side, and the wrapper takes over the
 * local references that come back as object results.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Database;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Internal.Database
{
    [global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/internal/database/BulkCursorNative", DoNotGenerateAcw=true)]
    internal class BulkCursorNativeInvoker : BulkCursorNative {

        /// <summary>
        /// This wrapping constructor is the only one, so an instance always stands for an existing
        /// Java object rather than creating a new one.
        /// </summary>
        public BulkCursorNativeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// A separate table keyed to the same Java class but tied to the invoker type, so lookups
        /// made here report the invoker as the managed peer type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/internal/database/BulkCursorNative", typeof (BulkCursorNativeInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Only ThresholdType is overridden, so ThresholdClass comes from BulkCursorNative.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public unsafe override Bundle Extras {
            [global::Android.Runtime.RegisterAttribute ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler")]
            get {
                // Java returns the Bundle as a local reference, and TransferLocalRef hands that
                // reference to the new wrapper.
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getExtras.()Landroid/os/Bundle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("close", "()V", "GetCloseHandler")]
        public unsafe override void Close ()
        {
            // No arguments are passed, so null stands in for the argument array.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);
        }

        [global::Android.Runtime.RegisterAttribute ("deactivate", "()V", "GetDeactivateHandler")]
        public unsafe override void Deactivate ()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod ("deactivate.()V", this, null);
        }

        [global::Android.Runtime.RegisterAttribute ("getWindow", "(I)Landroid/database/CursorWindow;", "GetGetWindow_IHandler")]
        public unsafe override global::Android.Database.CursorWindow GetWindow (int p0)
        {
            // The position goes to Java as a plain int, and the window Java returns is wrapped
            // with TransferLocalRef.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return global::Java.Lang.Object.GetObject<global::Android.Database.CursorWindow> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getWindow.(I)Landroid/database/CursorWindow;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.RegisterAttribute ("onMove", "(I)V", "GetOnMove_IHandler")]
        public unsafe override void OnMove (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("onMove.(I)V", this, __args);
        }

        [global::Android.Runtime.RegisterAttribute ("requery", "()I", "GetRequeryHandler")]
        public unsafe override int Requery ()
        {
            // The int result of Java's requery comes back unchanged.
            return _members.InstanceMethods.InvokeAbstractInt32Method ("requery.()I", this, null);
        }

        [global::Android.Runtime.RegisterAttribute ("respond", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetRespond_Landroid_os_Bundle_Handler")]
        public unsafe override Bundle Respond (Bundle p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null Bundle is sent as a zero handle; otherwise the argument must derive from
            // Java.Lang.Object for the cast to succeed.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (_members.InstanceMethods.InvokeAbstractObjectMethod ("respond.(Landroid/os/Bundle;)Landroid/os/Bundle;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
