/*
 * Binds the Java BulkCursorNative class, a Binder that also implements IBulkCursor, in both
 * directions: C# can call its Java methods, and C# subclasses can supply the cursor operations
 * that Java calls back into. Outgoing calls go through the shared _members table, which resolves
 * each method by a name-and-signature string on the Java class. Incoming calls follow a fixed
 * chain. The Register attribute on a member names a Get...Handler method, which builds and caches
 * a delegate for a static n_ method, and that n_ method finds the managed peer and calls the C#
 * member. The abstract members must be implemented by a subclass, such as the invoker that
 * forwards them back to Java.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Database;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Internal.Database
{
    [global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/internal/database/BulkCursorNative", DoNotGenerateAcw=true)]
    public abstract class BulkCursorNative : global::Android.OS.Binder, IBulkCursor, global::Android.OS.IInterface {

        /// <summary>
        /// Same values as the constants on BulkCursor, and the two sets must stay equal.
        /// </summary>
        public static class InterfaceConsts {

            [global::Android.Runtime.Register ("CLOSE_TRANSACTION")]
            public const int CloseTransaction = (int) 7;

            [global::Android.Runtime.Register ("DEACTIVATE_TRANSACTION")]
            public const int DeactivateTransaction = (int) 2;

            [global::Android.Runtime.Register ("GET_CURSOR_WINDOW_TRANSACTION")]
            public const int GetCursorWindowTransaction = (int) 1;

            [global::Android.Runtime.Register ("GET_EXTRAS_TRANSACTION")]
            public const int GetExtrasTransaction = (int) 5;

            [global::Android.Runtime.Register ("ON_MOVE_TRANSACTION")]
            public const int OnMoveTransaction = (int) 4;

            [global::Android.Runtime.Register ("REQUERY_TRANSACTION")]
            public const int RequeryTransaction = (int) 3;

            [global::Android.Runtime.Register ("RESPOND_TRANSACTION")]
            public const int RespondTransaction = (int) 6;

            [global::Android.Runtime.Register ("descriptor")]
            public const string Descriptor = "android.content.IBulkCursor";
        }

        /// <summary>
        /// There is one peer-member table per class. It holds the Java class reference and caches
        /// the method IDs looked up by the name.signature strings below, and every JNI call in this
        /// class goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/internal/database/BulkCursorNative", typeof (BulkCursorNative));

        /// <summary>
        /// Raw JNI handle of the Java class, for other binding code in the assembly that needs the
        /// class reference.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding stands for. The base uses them to tell an instance of this
        /// exact type from a managed subclass when it dispatches calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument says whether this wrapper takes
        /// over the JNI reference or leaves it with the caller.
        /// </summary>
        protected BulkCursorNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe BulkCursorNative () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when the runtime builds this managed object as the peer of
            // an existing Java instance, and in that case no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is used rather than typeof(BulkCursorNative) so a managed subclass gets an
            // instance of its own Java class. StartCreateInstance allocates the object and
            // SetHandle takes ownership of its local reference, so the handle is in place before
            // FinishCreateInstance runs the ()V constructor.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Built on the first request, then reused for every later lookup.
        /// </summary>
        static Delegate cb_asBinder;
        /// <summary>
        /// AsBinder's Register attribute names this method, and the runtime calls it to get the
        /// delegate that it binds to the Java native method for asBinder.
        /// </summary>
        static Delegate GetAsBinderHandler ()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// Entry point when Java calls asBinder on an object that has a managed peer. DoNotTransfer
        /// leaves the incoming reference owned by Java, and the result goes back as a new local
        /// reference for Java to receive.
        /// </summary>
        static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BulkCursorNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
        }

        [global::Android.Runtime.RegisterAttribute ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual unsafe global::Android.OS.IBinder AsBinder ()
        {
            // The call is dispatched virtually in Java, so the Java class's own asBinder runs.
            // TransferLocalRef hands the returned local reference over to the wrapper.
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.RegisterAttribute ("asInterface", "(Landroid/os/IBinder;)Lcom/quavilor/android/sdk/internal/database/IBulkCursor;", "")]
        public static unsafe IBulkCursor AsInterface (global::Android.OS.IBinder p0)
        {
            // Calls the static Java asInterface. A null binder is sent as a zero handle; any other
            // argument must derive from Java.Lang.Object, or the cast throws InvalidCastException.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return global::Java.Lang.Object.GetObject<IBulkCursor> (_members.StaticMethods.InvokeObjectMethod ("asInterface.(Landroid/os/IBinder;)Lcom/quavilor/android/sdk/internal/database/IBulkCursor;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
                cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
            return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Java passes the transaction code, the data parcel, the reply parcel and the flags, in
        /// that order. Both parcels are wrapped without taking their references, because Java keeps
        /// owning them for the length of the call.
        /// </summary>
        static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
        {
            var __this = global::Java.Lang.Object.GetObject<BulkCursorNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
            return __this.OnTransact (p0, p1, p2, p3);
        }

        [global::Android.Runtime.RegisterAttribute ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            __args [3] = new JniArgumentValue (p3);
            // A C# override of OnTransact replaces this body and is reached from Java through
            // n_OnTransact. This base version calls Java's onTransact virtually and sends null
            // parcels as zero handles.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", this, __args);
        }

        static Delegate cb_close;
        static Delegate GetCloseHandler ()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
            return cb_close;
        }

        /// <summary>
        /// Each abstract member below uses the same pattern: its n_ method resolves the managed
        /// peer and calls the abstract member, so the subclass's implementation handles Java's
        /// call.
        /// </summary>
        static void n_Close (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BulkCursorNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close ();
        }

        /// <summary>
        /// There is no body here, so a subclass must implement Close, and Java's close() reaches it
        /// through n_Close.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("close", "()V", "GetCloseHandler")]
        public abstract void Close ();

        static Delegate cb_deactivate;
        static Delegate GetDeactivateHandler ()
        {
            if (cb_deactivate == null)
                cb_deactivate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deactivate);
            return cb_deactivate;
        }

        static void n_Deactivate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BulkCursorNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Deactivate ();
        }

        [global::Android.Runtime.RegisterAttribute ("deactivate", "()V", "GetDeactivateHandler")]
        public abstract void Deactivate ();

        static Delegate cb_getWindow_I;
        static Delegate GetGetWindow_IHandler ()
        {
            if (cb_getWindow_I == null)
                cb_getWindow_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetWindow_I);
            return cb_getWindow_I;
        }

        static IntPtr n_GetWindow_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BulkCursorNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int argument passes straight through, and the returned CursorWindow is converted
            // to a local reference for Java.
            return JNIEnv.ToLocalJniHandle (__this.GetWindow (p0));
        }

        [global::Android.Runtime.RegisterAttribute ("getWindow", "(I)Landroid/database/CursorWindow;", "GetGetWindow_IHandler")]
        public abstract global::Android.Database.CursorWindow GetWindow (int p0);

        static Delegate cb_onMove_I;
        static Delegate GetOnMove_IHandler ()
        {
            if (cb_onMove_I == null)
                cb_onMove_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnMove_I);
            return cb_onMove_I;
        }

        static void n_OnMove_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BulkCursorNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnMove (p0);
        }

        [global::Android.Runtime.RegisterAttribute ("onMove", "(I)V", "GetOnMove_IHandler")]
        public abstract void OnMove (int p0);

        static Delegate cb_requery;
        static Delegate GetRequeryHandler ()
        {
            if (cb_requery == null)
                cb_requery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Requery);
            return cb_requery;
        }

        static int n_Requery (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BulkCursorNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int result returns to Java unchanged.
            return __this.Requery ();
        }

        [global::Android.Runtime.RegisterAttribute ("requery", "()I", "GetRequeryHandler")]
        public abstract int Requery ();

        static Delegate cb_respond_Landroid_os_Bundle_;
        static Delegate GetRespond_Landroid_os_Bundle_Handler ()
        {
            if (cb_respond_Landroid_os_Bundle_ == null)
                cb_respond_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Respond_Landroid_os_Bundle_);
            return cb_respond_Landroid_os_Bundle_;
        }

        static IntPtr n_Respond_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BulkCursorNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Bundle is wrapped without taking its reference, and the Bundle that
            // Respond returns goes back as a local reference.
            var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Respond (p0));
        }

        [global::Android.Runtime.RegisterAttribute ("respond", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetRespond_Landroid_os_Bundle_Handler")]
        public abstract global::Android.OS.Bundle Respond (global::Android.OS.Bundle p0);

        static Delegate cb_getExtras;
        static Delegate GetGetExtrasHandler ()
        {
            if (cb_getExtras == null)
                cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
            return cb_getExtras;
        }

        static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BulkCursorNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Extras is a C# property, so Java's getExtras() call is routed to its getter.
            return JNIEnv.ToLocalJniHandle (__this.Extras);
        }

        public abstract global::Android.OS.Bundle Extras {
            // The Register attribute sits on the getter because the Java method is getExtras.
            [global::Android.Runtime.RegisterAttribute ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler")]
            get;
        }
    }
}
