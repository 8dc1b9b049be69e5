/*
 * Binds the Java BulkCursorToCursorAdaptor class, a windowed Android cursor, to C#. An instance is
 * either created fresh with the parameterless constructor or wraps an existing Java object. It can
 * be handed a BulkCursorDescriptor through Initialize, and an IDataResolver plus a string through
 * SetFileTransferChannel. Every member forwards directly to the Java method of the same name.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Database;
using Java.Interop;
using Com.Quavilor.Android.Sdk.Healthdata;

namespace Com.Quavilor.Android.Sdk.Internal.Database
{
    [global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/internal/database/BulkCursorToCursorAdaptor", DoNotGenerateAcw=true)]
    public sealed class BulkCursorToCursorAdaptor : global::Android.Database.AbstractWindowedCursor {

        /// <summary>
        /// All JNI lookups for this class go through this table, keyed to its Java class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/internal/database/BulkCursorToCursorAdaptor", typeof (BulkCursorToCursorAdaptor));

        internal static IntPtr class_ref {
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

        /// <summary>
        /// Internal, so only this assembly can wrap an existing Java object directly.
        /// </summary>
        internal BulkCursorToCursorAdaptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe BulkCursorToCursorAdaptor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when the runtime has already attached a Java instance.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the object, takes its local reference, then runs the Java ()V constructor,
            // in that order.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        public override unsafe int Count {
            [global::Android.Runtime.RegisterAttribute ("getCount", "()I", "")]
            get {
                // Asks Java for the row count on every read, and nothing is cached on the managed
                // side.
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getCount.()I", this, null);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("closeWindow", "()V", "")]
        protected unsafe void CloseWindow ()
        {
            // Protected, so the window can only be closed from within the class itself.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("closeWindow.()V", this, null);
        }

        [global::Android.Runtime.RegisterAttribute ("getColumnNames", "()[Ljava/lang/String;", "")]
        public unsafe override global::System.String[] GetColumnNames ()
        {
            // Converts the returned Java String[] into a new managed string array and gives up the
            // local reference in the process.
            return (string[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getColumnNames.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
        }

        [global::Android.Runtime.RegisterAttribute ("initialize", "(Lcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", "")]
        public unsafe void Initialize (global::Com.Quavilor.Android.Sdk.Internal.Database.BulkCursorDescriptor p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null descriptor is sent as a zero handle; otherwise the argument must derive from
            // Java.Lang.Object for the cast to succeed.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("initialize.(Lcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", this, __args);
        }

        [global::Android.Runtime.RegisterAttribute ("setFileTransferChannel", "(Lcom/quavilor/android/sdk/healthdata/IDataResolver;Ljava/lang/String;)V", "")]
        public unsafe void SetFileTransferChannel (global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver p0, string p1)
        {
            // The managed string is copied into a new Java string. The finally block deletes its
            // local reference even if the Java call throws.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The resolver must be a Java.Lang.Object-based implementation of IDataResolver
                // for the cast to succeed, and null is sent as a zero handle.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setFileTransferChannel.(Lcom/quavilor/android/sdk/healthdata/IDataResolver;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    }
}
