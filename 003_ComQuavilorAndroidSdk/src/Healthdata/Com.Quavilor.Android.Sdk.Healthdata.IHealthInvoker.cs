/*
 * Lets managed code use a Java object that implements the bound health interface by calling it
 * through JNI. The constructor checks that the handle really is an instance of that interface and
 * keeps a global reference to the object's concrete class. Each member then looks up its Java
 * method ID on that class the first time it is used and caches it. It converts the arguments,
 * makes the call and wraps the returned reference in a managed object. Each static n_ method runs
 * the other way: it takes raw pointers from Java, finds the managed IHealth peer, forwards the
 * call and returns a local JNI handle. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {

	/// <summary>
	/// Maps this type to the Java interface name; DoNotGenerateAcw=true means no Java callable
	/// wrapper is produced for it, since it only wraps objects that already exist on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/IHealth", DoNotGenerateAcw=true)]
	internal class IHealthInvoker : global::Java.Lang.Object, global::Com.Quavilor.Android.Sdk.Healthdata.IHealth {
		/// <summary>
		/// Shared peer-member table keyed on the interface's JNI name and this type; it backs
		/// JniPeerMembers, ThresholdType and java_class_ref for every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/IHealth", typeof (IHealthInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any concrete class; Validate uses it to
		/// check a handle before a wrapper is built.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery the static member table, so its lookups
		/// resolve against the interface's peer information.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance concrete class, not the interface class, so the base class
		/// resolves members against the wrapped object's real runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is IHealthInvoker as passed to the
		/// XAPeerMembers constructor above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// deleted in Dispose, and every GetMethodID call below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject with a version typed to IHealth; transfer says whether
		/// ownership of the handle passes to the returned wrapper or stays with the caller.
		/// </summary>
		public static new global::Com.Quavilor.Android.Sdk.Healthdata.IHealth GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so the type check comes before the wrapper
		/// takes over the handle; a non-matching object raises InvalidCastException naming its
		/// actual Java class, and a matching handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.quavilor.android.sdk.healthdata.IHealth"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference only if one is held, then sets the field to zero so a
		/// second Dispose does not delete it again; the base call afterwards handles the wrapped
		/// object's own reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle has already passed Validate by the time this body runs. GetObjectClass yields
		/// a local reference, which would be invalid once the current JNI frame ends.
		/// </summary>
		public IHealthInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promotes the class to a global reference so it stays valid across calls and threads
			// for the life of this wrapper.
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps local references from piling up in the calling frame.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback delegate for getIDataResolver, shared by all instances and built on first
		/// request.
		/// </summary>
		static Delegate cb_getIDataResolver;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once through JNINativeWrapper.CreateDelegate and caches it; later
		/// calls return the same instance. The Func cast fixes the native shape: JNI environment,
		/// object pointer, returned object handle.
		/// </summary>
		static Delegate GetGetIDataResolverHandler ()
		{
			if (cb_getIDataResolver == null)
				cb_getIDataResolver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIDataResolver);
			return cb_getIDataResolver;
		}

		/// <summary>
		/// Java-to-managed path: the object pointer is only borrowed from the caller, hence
		/// DoNotTransfer; the managed result is turned into a fresh local handle that Java receives
		/// as the return value.
		/// </summary>
		static IntPtr n_GetIDataResolver (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IDataResolver);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method ID; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getIDataResolver;
		public global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver IDataResolver {
			get {
				// Looks the ID up only on first access, using the concrete class in class_ref and
				// the Java descriptor for a no-argument method that returns an IDataResolver.
				if (id_getIDataResolver == IntPtr.Zero)
					id_getIDataResolver = JNIEnv.GetMethodID (class_ref, "getIDataResolver", "()Lcom/quavilor/android/sdk/healthdata/IDataResolver;");
				// CallObjectMethod returns a local reference; TransferLocalRef gives it to
				// GetObject, which takes ownership, so no explicit DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIDataResolver), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getIDataWatcher, cached in the same way as the resolver one.
		/// </summary>
		static Delegate cb_getIDataWatcher;
#pragma warning disable 0169
		static Delegate GetGetIDataWatcherHandler ()
		{
			if (cb_getIDataWatcher == null)
				cb_getIDataWatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIDataWatcher);
			return cb_getIDataWatcher;
		}

		/// <summary>
		/// Same borrow-then-return-local-handle pattern as n_GetIDataResolver, but it reads the
		/// IDataWatcher property.
		/// </summary>
		static IntPtr n_GetIDataWatcher (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IDataWatcher);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getIDataWatcher, resolved lazily per instance.
		/// </summary>
		IntPtr id_getIDataWatcher;
		public global::Com.Quavilor.Android.Sdk.Healthdata.IDataWatcher IDataWatcher {
			get {
				if (id_getIDataWatcher == IntPtr.Zero)
					id_getIDataWatcher = JNIEnv.GetMethodID (class_ref, "getIDataWatcher", "()Lcom/quavilor/android/sdk/healthdata/IDataWatcher;");
				// The returned local reference is owned by the wrapper that GetObject produces.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataWatcher> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIDataWatcher), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getIDeviceManager, created once and then reused.
		/// </summary>
		static Delegate cb_getIDeviceManager;
#pragma warning disable 0169
		static Delegate GetGetIDeviceManagerHandler ()
		{
			if (cb_getIDeviceManager == null)
				cb_getIDeviceManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIDeviceManager);
			return cb_getIDeviceManager;
		}

		/// <summary>
		/// Borrows the Java object pointer, reads IDeviceManager from the managed peer and hands
		/// Java a new local handle to it.
		/// </summary>
		static IntPtr n_GetIDeviceManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IDeviceManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getIDeviceManager; zero until the first property read.
		/// </summary>
		IntPtr id_getIDeviceManager;
		public global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager IDeviceManager {
			get {
				if (id_getIDeviceManager == IntPtr.Zero)
					id_getIDeviceManager = JNIEnv.GetMethodID (class_ref, "getIDeviceManager", "()Lcom/quavilor/android/sdk/healthdata/IDeviceManager;");
				// Calls the Java getter and wraps the result as IDeviceManager, transferring
				// ownership of the local reference to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDeviceManager> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIDeviceManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for isKeyAccessible; its Func returns bool rather than a handle.
		/// </summary>
		static Delegate cb_isKeyAccessible;
#pragma warning disable 0169
		static Delegate GetIsKeyAccessibleHandler ()
		{
			if (cb_isKeyAccessible == null)
				cb_isKeyAccessible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsKeyAccessible);
			return cb_isKeyAccessible;
		}

		/// <summary>
		/// A boolean result crosses JNI as a primitive, so it is returned directly with no handle
		/// conversion.
		/// </summary>
		static bool n_IsKeyAccessible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsKeyAccessible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isKeyAccessible, whose descriptor "()Z" means no arguments and a boolean
		/// result.
		/// </summary>
		IntPtr id_isKeyAccessible;
		public bool IsKeyAccessible {
			get {
				if (id_isKeyAccessible == IntPtr.Zero)
					id_isKeyAccessible = JNIEnv.GetMethodID (class_ref, "isKeyAccessible", "()Z");
				// CallBooleanMethod returns the primitive value, so there is no reference to wrap
				// or delete.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isKeyAccessible);
			}
		}

		/// <summary>
		/// Callback delegate for getUserProfile, cached on first request.
		/// </summary>
		static Delegate cb_getUserProfile;
#pragma warning disable 0169
		static Delegate GetGetUserProfileHandler ()
		{
			if (cb_getUserProfile == null)
				cb_getUserProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserProfile);
			return cb_getUserProfile;
		}

		/// <summary>
		/// Returns the managed peer's UserProfile Bundle to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetUserProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UserProfile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getUserProfile, looked up on first read of UserProfile.
		/// </summary>
		IntPtr id_getUserProfile;
		public global::Android.OS.Bundle UserProfile {
			get {
				if (id_getUserProfile == IntPtr.Zero)
					id_getUserProfile = JNIEnv.GetMethodID (class_ref, "getUserProfile", "()Landroid/os/Bundle;");
				// Wraps the returned Java Bundle and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUserProfile), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getConnectionResult2, whose native shape adds one object argument
		/// to the usual pair.
		/// </summary>
		static Delegate cb_getConnectionResult2_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetGetConnectionResult2_Landroid_os_Bundle_Handler ()
		{
			if (cb_getConnectionResult2_Landroid_os_Bundle_ == null)
				cb_getConnectionResult2_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnectionResult2_Landroid_os_Bundle_);
			return cb_getConnectionResult2_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Both the object pointer and the Bundle argument are borrowed from Java, so each is
		/// wrapped with DoNotTransfer before the call is forwarded.
		/// </summary>
		static IntPtr n_GetConnectionResult2_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetConnectionResult2 (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getConnectionResult2, which takes a Bundle and returns a Bundle.
		/// </summary>
		IntPtr id_getConnectionResult2_Landroid_os_Bundle_;
		public unsafe global::Android.OS.Bundle GetConnectionResult2 (global::Android.OS.Bundle p0)
		{
			if (id_getConnectionResult2_Landroid_os_Bundle_ == IntPtr.Zero)
				id_getConnectionResult2_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getConnectionResult2", "(Landroid/os/Bundle;)Landroid/os/Bundle;");
			// The argument array lives on the stack for this call only; its one slot matches the
			// single parameter in the descriptor.
			JValue* __args = stackalloc JValue [1];
			// A null Bundle is sent as IntPtr.Zero, which Java sees as null; otherwise the
			// Bundle's existing handle is lent, so nothing needs deleting after the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Android.OS.Bundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConnectionResult2_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getConnectionResult with a string and an int; the int arrives as a
		/// plain int, not a handle.
		/// </summary>
		static Delegate cb_getConnectionResult_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetConnectionResult_Ljava_lang_String_IHandler ()
		{
			if (cb_getConnectionResult_Ljava_lang_String_I == null)
				cb_getConnectionResult_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetConnectionResult_Ljava_lang_String_I);
			return cb_getConnectionResult_Ljava_lang_String_I;
		}

		/// <summary>
		/// The Java string is copied into a managed string without taking its reference, and the
		/// int p1 is passed through unchanged.
		/// </summary>
		static IntPtr n_GetConnectionResult_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetConnectionResult (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getConnectionResult, whose descriptor lists a String, then an int, then a
		/// Bundle return.
		/// </summary>
		IntPtr id_getConnectionResult_Ljava_lang_String_I;
		public unsafe global::Android.OS.Bundle GetConnectionResult (string p0, int p1)
		{
			if (id_getConnectionResult_Ljava_lang_String_I == IntPtr.Zero)
				id_getConnectionResult_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getConnectionResult", "(Ljava/lang/String;I)Landroid/os/Bundle;");
			// Creates a new Java string as a local reference; unlike a Bundle handle, this one
			// belongs to this method and must be deleted below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Slot order must match the descriptor: for GetConnectionResult("a", 3), slot 0 holds
			// the new string handle and slot 1 holds 3.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::Android.OS.Bundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConnectionResult_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			// Runs after the call returns, releasing the temporary string; the result's reference
			// already belongs to __ret.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getUserProfile2, which takes one string argument.
		/// </summary>
		static Delegate cb_getUserProfile2_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUserProfile2_Ljava_lang_String_Handler ()
		{
			if (cb_getUserProfile2_Ljava_lang_String_ == null)
				cb_getUserProfile2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserProfile2_Ljava_lang_String_);
			return cb_getUserProfile2_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string to a managed string and returns the resulting Bundle
		/// as a new local handle.
		/// </summary>
		static IntPtr n_GetUserProfile2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetUserProfile2 (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getUserProfile2, looked up on first call.
		/// </summary>
		IntPtr id_getUserProfile2_Ljava_lang_String_;
		public unsafe global::Android.OS.Bundle GetUserProfile2 (string p0)
		{
			if (id_getUserProfile2_Ljava_lang_String_ == IntPtr.Zero)
				id_getUserProfile2_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUserProfile2", "(Ljava/lang/String;)Landroid/os/Bundle;");
			// Temporary Java copy of p0, created here and deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Android.OS.Bundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUserProfile2_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the temporary string reference; the returned Bundle keeps its own reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for isHealthDataPermissionAcquired2, with native string and Bundle
		/// arguments.
		/// </summary>
		static Delegate cb_isHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetIsHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_isHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_isHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_IsHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_isHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Each argument is borrowed: the string is copied to managed text and the Bundle is
		/// wrapped with DoNotTransfer.
		/// </summary>
		static IntPtr n_IsHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsHealthDataPermissionAcquired2 (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isHealthDataPermissionAcquired2, which takes a String and a Bundle and
		/// returns a Bundle, not a boolean.
		/// </summary>
		IntPtr id_isHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_;
		public unsafe global::Android.OS.Bundle IsHealthDataPermissionAcquired2 (string p0, global::Android.OS.Bundle p1)
		{
			if (id_isHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_isHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "isHealthDataPermissionAcquired2", "(Ljava/lang/String;Landroid/os/Bundle;)Landroid/os/Bundle;");
			// Only the string gets a new local reference; the Bundle in slot 1 reuses the managed
			// object's handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null Bundle becomes IntPtr.Zero and reaches Java as null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Android.OS.Bundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_isHealthDataPermissionAcquired2_Ljava_lang_String_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			// Deletes just the string reference created above; p1's handle is still owned by p1.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for the single-Bundle isHealthDataPermissionAcquired overload.
		/// </summary>
		static Delegate cb_isHealthDataPermissionAcquired_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetIsHealthDataPermissionAcquired_Landroid_os_Bundle_Handler ()
		{
			if (cb_isHealthDataPermissionAcquired_Landroid_os_Bundle_ == null)
				cb_isHealthDataPermissionAcquired_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IsHealthDataPermissionAcquired_Landroid_os_Bundle_);
			return cb_isHealthDataPermissionAcquired_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the borrowed Bundle, forwards it to the managed peer and returns the resulting
		/// Bundle as a local handle.
		/// </summary>
		static IntPtr n_IsHealthDataPermissionAcquired_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsHealthDataPermissionAcquired (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the one-Bundle overload; it is cached apart from the two-argument version,
		/// since the two have different names and descriptors.
		/// </summary>
		IntPtr id_isHealthDataPermissionAcquired_Landroid_os_Bundle_;
		public unsafe global::Android.OS.Bundle IsHealthDataPermissionAcquired (global::Android.OS.Bundle p0)
		{
			if (id_isHealthDataPermissionAcquired_Landroid_os_Bundle_ == IntPtr.Zero)
				id_isHealthDataPermissionAcquired_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "isHealthDataPermissionAcquired", "(Landroid/os/Bundle;)Landroid/os/Bundle;");
			JValue* __args = stackalloc JValue [1];
			// The Bundle handle is lent, not copied, so no local reference is created or deleted
			// here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Android.OS.Bundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_isHealthDataPermissionAcquired_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for requestHealthDataPermissions2, which takes three object arguments
		/// and returns an Intent handle.
		/// </summary>
		static Delegate cb_requestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetRequestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_Handler ()
		{
			if (cb_requestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_ == null)
				cb_requestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_);
			return cb_requestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The string, the HealthResultReceiver and the Bundle are all borrowed from Java; only the
		/// returned Intent becomes a new local handle.
		/// </summary>
		static IntPtr n_RequestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RequestHealthDataPermissions2 (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for requestHealthDataPermissions2, whose descriptor ends in an Intent return
		/// type.
		/// </summary>
		IntPtr id_requestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_;
		public unsafe global::Android.Content.Intent RequestHealthDataPermissions2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, global::Android.OS.Bundle p2)
		{
			if (id_requestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_ == IntPtr.Zero)
				id_requestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "requestHealthDataPermissions2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;Landroid/os/Bundle;)Landroid/content/Intent;");
			// Only p0 needs conversion into a new Java object; p1 and p2 already have handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Three slots match the descriptor order: string, HealthResultReceiver, Bundle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Wraps the returned Intent as Android.Content.Intent and takes ownership of its local
			// reference.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requestHealthDataPermissions2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases only the string created for this call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for requestHealthDataPermissions(Bundle), whose result is a
		/// HealthResultReceiver handle.
		/// </summary>
		static Delegate cb_requestHealthDataPermissions_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetRequestHealthDataPermissions_Landroid_os_Bundle_Handler ()
		{
			if (cb_requestHealthDataPermissions_Landroid_os_Bundle_ == null)
				cb_requestHealthDataPermissions_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestHealthDataPermissions_Landroid_os_Bundle_);
			return cb_requestHealthDataPermissions_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the borrowed Bundle, calls the managed peer and returns its HealthResultReceiver
		/// as a new local handle.
		/// </summary>
		static IntPtr n_RequestHealthDataPermissions_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RequestHealthDataPermissions (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for requestHealthDataPermissions, looked up once per instance.
		/// </summary>
		IntPtr id_requestHealthDataPermissions_Landroid_os_Bundle_;
		public unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver RequestHealthDataPermissions (global::Android.OS.Bundle p0)
		{
			if (id_requestHealthDataPermissions_Landroid_os_Bundle_ == IntPtr.Zero)
				id_requestHealthDataPermissions_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "requestHealthDataPermissions", "(Landroid/os/Bundle;)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned receiver is wrapped with TransferLocalRef, so the wrapper owns the
			// reference.
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver __ret = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requestHealthDataPermissions_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for waitForInit2; it is an Action, not a Func, because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_waitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_J;
#pragma warning disable 0169
		static Delegate GetWaitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_JHandler ()
		{
			if (cb_waitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_J == null)
				cb_waitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_WaitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_J);
			return cb_waitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_J;
		}

		/// <summary>
		/// Borrows the string and receiver arguments and passes the long p2 through unchanged;
		/// nothing is returned to Java.
		/// </summary>
		static void n_WaitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WaitForInit2 (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for waitForInit2, whose descriptor ends in J for a long argument and V for a
		/// void result.
		/// </summary>
		IntPtr id_waitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_J;
		public unsafe void WaitForInit2 (string p0, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver p1, long p2)
		{
			if (id_waitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_J == IntPtr.Zero)
				id_waitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_J = JNIEnv.GetMethodID (class_ref, "waitForInit2", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;J)V");
			// Temporary Java string for p0, deleted once the void call has finished.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The long goes straight into slot 2 as a 64-bit JValue, matching the J in the
			// descriptor.
			__args [2] = new JValue (p2);
			// CallVoidMethod is used because there is no result to wrap.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_waitForInit2_Ljava_lang_String_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_J, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Callback delegate for waitForInit(long), which returns a HealthResultReceiver handle.
		/// </summary>
		static Delegate cb_waitForInit_J;
#pragma warning disable 0169
		static Delegate GetWaitForInit_JHandler ()
		{
			if (cb_waitForInit_J == null)
				cb_waitForInit_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_WaitForInit_J);
			return cb_waitForInit_J;
		}

		/// <summary>
		/// Takes the long by value and returns the managed peer's HealthResultReceiver as a new
		/// local handle.
		/// </summary>
		static IntPtr n_WaitForInit_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WaitForInit (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for waitForInit, taking a long and returning a HealthResultReceiver.
		/// </summary>
		IntPtr id_waitForInit_J;
		public unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver WaitForInit (long p0)
		{
			if (id_waitForInit_J == IntPtr.Zero)
				id_waitForInit_J = JNIEnv.GetMethodID (class_ref, "waitForInit", "(J)Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver;");
			JValue* __args = stackalloc JValue [1];
			// The long needs no reference handling, so nothing is created or deleted around the
			// call.
			__args [0] = new JValue (p0);
			global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver __ret = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_waitForInit_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for asBinder, the member IHealth gets from Android.OS.IInterface.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Casts the peer to IInterface explicitly so that call targets the IInterface member, then
		/// returns the binder as a local handle.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealth __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealth> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (((global::Android.OS.IInterface) __this).AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for asBinder, cached on first use like the others.
		/// </summary>
		IntPtr id_asBinder;
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// Calls the Java asBinder and wraps the result as IBinder, taking ownership of the
			// returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
