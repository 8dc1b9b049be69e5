/*
 * Lets managed code call into a Java object of the abstract class IHealth$Stub when only its JNI
 * handle is available, by overriding HealthStub's members with direct JNI calls. Each member finds
 * its Java method by name and JNI signature in the shared static _members table, packs the
 * arguments into a stack-allocated JniArgumentValue array, and calls the Java object's own
 * implementation. Object results come back as local references that GetObject wraps under
 * TransferLocalRef, so the wrapper owns them from then on. String arguments are first converted to
 * Java strings, and those references are deleted in a finally block even if the call throws. No
 * state besides _members is shared, and nothing here requires the members to be called in any
 * particular order.
 */
using System;

namespace Com.Quavilor.Android.Sdk.Healthdata
{
    /// <summary>
    /// Binds this type to the existing Java class IHealth$Stub; DoNotGenerateAcw stops the build
    /// from emitting a Java wrapper class, because the Java class already exists and this type only
    /// calls into it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/IHealth$Stub", DoNotGenerateAcw = true)]
    internal class HealthStubInvoker
        : HealthStub
    {
        /// <summary>
        /// Caches the JNI class and method IDs for IHealth$Stub; every override below resolves its
        /// target through this table, so the class name must stay identical to the one in the
        /// Register attribute.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers(
            "com/quavilor/android/sdk/healthdata/IHealth$Stub",
            typeof(HealthStubInvoker)
        );

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java reference; transfer tells the
        /// base whether to copy, take over or leave the handle, which decides who must release it.
        /// </summary>
        public HealthStubInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer) { }

        /// <summary>
        /// Points the base class at this type's member table instead of HealthStub's, so method
        /// lookups run against the invoker's JNI class.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The base compares ThresholdType with the runtime type to choose between virtual and
        /// non-virtual JNI dispatch; returning the invoker's managed peer type ties that check to
        /// this class.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }



        public override unsafe IDataResolver IDataResolver
        {
            // The three values are the Java method name, its JNI signature (no arguments,
            // returning an IDataResolver), and the connector name the runtime uses to route Java
            // calls to managed overrides.
            [global::Android.Runtime.Register("getIDataResolver", "()Lcom/quavilor/android/sdk/healthdata/IDataResolver;", "GetGetIDataResolverHandler")]
            get
            {
                // InvokeAbstractObjectMethod returns a local reference; TransferLocalRef hands it
                // to the wrapper that GetObject builds or finds, so no separate DeleteLocalRef is
                // needed.
                return global::Java.Lang.Object.GetObject<IDataResolver>(
                    _members.InstanceMethods.InvokeAbstractObjectMethod(
                        "getIDataResolver.()Lcom/quavilor/android/sdk/healthdata/IDataResolver;", this, null
                    ).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef
                );
            }
        }

        public override unsafe IDataWatcher IDataWatcher
        {
            [global::Android.Runtime.Register("getIDataWatcher", "()Lcom/quavilor/android/sdk/healthdata/IDataWatcher;", "GetGetIDataWatcherHandler")]
            get
            {
                // Same pattern as IDataResolver: no arguments, and the returned local reference is
                // owned by the wrapper.
                return global::Java.Lang.Object.GetObject<IDataWatcher>(
                    _members.InstanceMethods.InvokeAbstractObjectMethod(
                        "getIDataWatcher.()Lcom/quavilor/android/sdk/healthdata/IDataWatcher;", this, null
                    ).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef
                );
            }
        }

        public override unsafe IDeviceManager IDeviceManager
        {
            [global::Android.Runtime.Register("getIDeviceManager", "()Lcom/quavilor/android/sdk/healthdata/IDeviceManager;", "GetGetIDeviceManagerHandler")]
            get
            {
                // Same pattern again, typed as IDeviceManager; the type argument of GetObject must
                // match the signature's return type.
                return global::Java.Lang.Object.GetObject<IDeviceManager>(
                    _members.InstanceMethods.InvokeAbstractObjectMethod(
                        "getIDeviceManager.()Lcom/quavilor/android/sdk/healthdata/IDeviceManager;", this, null
                    ).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef
                );
            }
        }

        public override unsafe bool IsKeyAccessible
        {
            [global::Android.Runtime.Register("isKeyAccessible", "()Z", "GetIsKeyAccessibleHandler")]
            get
            {
                // Z in the signature is a Java boolean, which InvokeAbstractBooleanMethod returns
                // directly as a bool, so there is no wrapper and no reference to release.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(
                    "isKeyAccessible.()Z", this, null
                );
            }
        }

        public override unsafe global::Android.OS.Bundle UserProfile
        {
            [global::Android.Runtime.Register("getUserProfile", "()Landroid/os/Bundle;", "GetGetUserProfileHandler")]
            get
            {
                // The Bundle comes back as a local reference and is wrapped under
                // TransferLocalRef, like the other object results.
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(
                    _members.InstanceMethods.InvokeAbstractObjectMethod(
                        "getUserProfile.()Landroid/os/Bundle;", this, null
                    ).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef
                );
            }
        }

        [global::Android.Runtime.Register("getConnectionResult2", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetGetConnectionResult2_Landroid_os_Bundle_Handler")]
        public override unsafe global::Android.OS.Bundle GetConnectionResult2(global::Android.OS.Bundle p0)
        {
            // The id joins the method name and signature with a dot; _members uses it as the key
            // for finding and caching the Java method ID, so it must match the Register signature
            // exactly.
            const string __id = "getConnectionResult2.(Landroid/os/Bundle;)Landroid/os/Bundle;";
            // stackalloc keeps the one-slot argument array on the stack for the length of the
            // call, which is why the method is marked unsafe.
            var __args = stackalloc Java.Interop.JniArgumentValue[1];
            // A null Bundle is passed as IntPtr.Zero, which Java receives as null; otherwise the
            // existing handle is lent without creating a new reference, so nothing has to be freed
            // afterwards.
            __args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }


        [global::Android.Runtime.Register("getConnectionResult", "(Ljava/lang/String;I)Landroid/os/Bundle;", "GetGetConnectionResult_Ljava_lang_String_IHandler")]
        public override unsafe global::Android.OS.Bundle GetConnectionResult(string p0, int p1)
        {
            // In (Ljava/lang/String;I)Landroid/os/Bundle; the parameters are a String and then an
            // int, and the result is a Bundle, matching p0 and p1 in that order.
            const string __id = "getConnectionResult.(Ljava/lang/String;I)Landroid/os/Bundle;";
            // NewString creates a Java string local reference that this method owns, which is why
            // it is deleted in the finally block below.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new Java.Interop.JniArgumentValue(p1);
                // The call runs inside try, so an exception from Java still reaches finally and
                // the string reference is not left behind.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs after the result has been wrapped, so only the argument string is released
                // and the returned reference is untouched.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("getUserProfile2", "(Ljava/lang/String;)Landroid/os/Bundle;", "GetGetUserProfile2_Ljava_lang_String_Handler")]
        public override unsafe global::Android.OS.Bundle GetUserProfile2(string p0)
        {
            const string __id = "getUserProfile2.(Ljava/lang/String;)Landroid/os/Bundle;";
            // The string is converted before the try, so finally deletes only a reference that was
            // actually created.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("isHealthDataPermissionAcquired2", "(Ljava/lang/String;Landroid/os/Bundle;)Landroid/os/Bundle;", "GetIsHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_Handler")]
        public override unsafe global::Android.OS.Bundle IsHealthDataPermissionAcquired2(string p0, global::Android.OS.Bundle p1)
        {
            const string __id = "isHealthDataPermissionAcquired2.(Ljava/lang/String;Landroid/os/Bundle;)Landroid/os/Bundle;";
            // The string argument gets its own local reference, while the Bundle in p1 is only
            // lent by handle.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(native_p0);
                // Slot order must follow the signature, String first and then Bundle; swapping
                // them would pass the wrong kind of reference to Java.
                __args[1] = new Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("isHealthDataPermissionAcquired", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetIsHealthDataPermissionAcquired_Landroid_os_Bundle_Handler")]
        public override unsafe global::Android.OS.Bundle IsHealthDataPermissionAcquired(global::Android.OS.Bundle p0)
        {
            const string __id = "isHealthDataPermissionAcquired.(Landroid/os/Bundle;)Landroid/os/Bundle;";
            var __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("requestHealthDataPermissions2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Landroid/os/Bundle;)Landroid/content/Intent;", "GetRequestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_Handler")]
        public override unsafe global::Android.Content.Intent RequestHealthDataPermissions2(string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Android.OS.Bundle p2)
        {
            // The result type here is Intent rather than Bundle, so GetObject below is asked for
            // an Intent.
            const string __id = "requestHealthDataPermissions2.(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Landroid/os/Bundle;)Landroid/content/Intent;";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(native_p0);
                // HealthResultReceiver is a Java-backed object, so its handle is lent like a
                // Bundle's, with IntPtr.Zero for null.
                __args[1] = new Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // Third slot, after the receiver, as the signature lists String,
                // HealthResultReceiver, Bundle.
                __args[2] = new Java.Interop.JniArgumentValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("requestHealthDataPermissions", "(Landroid/os/Bundle;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetRequestHealthDataPermissions_Landroid_os_Bundle_Handler")]
        public override unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver RequestHealthDataPermissions(global::Android.OS.Bundle p0)
        {
            const string __id = "requestHealthDataPermissions.(Landroid/os/Bundle;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;";
            var __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("waitForInit2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;J)V", "GetWaitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_JHandler")]
        public override unsafe void WaitForInit2(string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, long p2)
        {
            // J is a Java long and V means no return value, so this member returns void.
            const string __id = "waitForInit2.(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;J)V";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // p2 is passed by value as a 64-bit long; no reference is involved.
                __args[2] = new Java.Interop.JniArgumentValue(p2);
                // InvokeAbstractVoidMethod produces no result, so the only cleanup is the string
                // reference in finally.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("waitForInit", "(J)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;", "GetWaitForInit_JHandler")]
        public override unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver WaitForInit(long p0)
        {
            // Takes only a long and returns a HealthResultReceiver, so no string conversion or
            // finally block is needed.
            const string __id = "waitForInit.(J)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;";
            var __args = stackalloc Java.Interop.JniArgumentValue[1];
            // The long goes straight into the single argument slot by value.
            __args[0] = new Java.Interop.JniArgumentValue(p0);
            // The receiver comes back as a local reference and is wrapped under TransferLocalRef,
            // so the returned object owns it.
            return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }
}
