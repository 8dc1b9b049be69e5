/*
 * Wraps a Java device-manager class so .NET code can call it over JNI, and so Java can call back
 * into a managed subclass that overrides its members. Each Java method has two parts. The public
 * virtual member packs its arguments into JniArgumentValue slots and invokes the Java method
 * through the static _members, using a name-plus-signature id. A static n_ callback, reached
 * through a lazily cached delegate, carries calls from Java into managed overrides. String
 * arguments become Java local references that are deleted in finally blocks, and returned
 * references are taken with TransferLocalRef so the resulting wrapper owns them. Construction
 * needs a HealthDataStore peer, and every member depends on _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDeviceManager']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDeviceManager", DoNotGenerateAcw=true)]
	public class HealthDeviceManager : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle of the bound Java class, read from the shared _members; it is
		/// the same handle ThresholdClass returns.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so base-class calls resolve
		/// against this Java type and not a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for; both come from _members, so they cannot drift apart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer decides whether
		/// this wrapper takes over the given reference or leaves the caller's reference alone.
		/// </summary>
		protected HealthDeviceManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/quavilor/android/sdk/healthdata/HealthDataStore;)V", "")]
		public unsafe HealthDeviceManager (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataStore p0)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: one HealthDataStore argument and a void return, which is
			// the only Java constructor this wrapper exposes.
			const string __id = "(Lcom/quavilor/android/sdk/healthdata/HealthDataStore;)V";

			// A non-zero Handle means a Java object is already attached to this instance, so
			// creating a second one here would leave two Java objects for one managed wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The argument buffer lives on the stack for this call frame only, so the pointer must
			// not be stored or used after the constructor returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null store is passed as a zero handle, which Java receives as null; no local
			// reference is created here, so nothing has to be released afterward.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// StartCreateInstance is passed the runtime type, so a managed subclass gets its own
			// Java type; SetHandle binds the new local reference to this wrapper before
			// FinishCreateInstance completes construction, so the wrapper is already attached when
			// the Java constructor finishes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Caches the JNI callback delegate for getAllDevices; it stays null until the runtime
		/// first asks for it and is reused after that.
		/// </summary>
		static Delegate cb_getAllDevices;
#pragma warning disable 0169
		/// <summary>
		/// Named by the string in the Register attribute on AllDevices, so it is reached only by
		/// name when a managed subclass overrides the property; warning 0169 is disabled because no
		/// code calls it directly.
		/// </summary>
		static Delegate GetGetAllDevicesHandler ()
		{
			if (cb_getAllDevices == null)
				cb_getAllDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllDevices);
			return cb_getAllDevices;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed peer for the Java this without taking
		/// ownership (DoNotTransfer), reads the virtual property so any override runs, and converts
		/// the returned list into a new Java List local reference for the caller.
		/// </summary>
		static IntPtr n_GetAllDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice>.ToLocalJniHandle (__this.AllDevices);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a fresh JNI call and builds a new wrapper list, so code that loops over
		/// it should read the property once and keep the result.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> AllDevices {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDeviceManager']/method[@name='getAllDevices' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAllDevices", "()Ljava/util/List;", "GetGetAllDevicesHandler")]
			get {
				// The id is the Java name followed by the JNI signature; "()Ljava/util/List;"
				// means no parameters, which is why the argument pointer passed below is null.
				const string __id = "getAllDevices.()Ljava/util/List;";

				// With a plain instance of this class the Java method is dispatched virtually; for
				// a managed subclass, InvokeVirtual* makes a non-virtual call, so an override that
				// calls base does not loop back through Java into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the list wrapper, which
				// releases it; the caller must not delete __rm itself.
				return global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getLocalDevice, filled on first request in the same way as
		/// cb_getAllDevices.
		/// </summary>
		static Delegate cb_getLocalDevice;
#pragma warning disable 0169
		static Delegate GetGetLocalDeviceHandler ()
		{
			if (cb_getLocalDevice == null)
				cb_getLocalDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalDevice);
			return cb_getLocalDevice;
		}

		/// <summary>
		/// Java-to-managed path for getLocalDevice: it resolves the peer without taking ownership
		/// and returns the property value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetLocalDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalDevice);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read asks Java again; nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice LocalDevice {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDeviceManager']/method[@name='getLocalDevice' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocalDevice", "()Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetLocalDeviceHandler")]
			get {
				const string __id = "getLocalDevice.()Lcom/quavilor/android/sdk/healthdata/HealthDevice;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the existing managed peer when one is already registered for
				// this Java object, or else wraps it; a zero handle, meaning Java returned null,
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for changeCustomName; its Func type has two string handles in and a bool
		/// out, matching the Z return in the JNI signature.
		/// </summary>
		static Delegate cb_changeCustomName_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetChangeCustomName_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_changeCustomName_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_changeCustomName_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ChangeCustomName_Ljava_lang_String_Ljava_lang_String_);
			return cb_changeCustomName_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments arrive as Java references owned by the caller, so they are copied
		/// into managed strings with DoNotTransfer and never deleted here.
		/// </summary>
		static bool n_ChangeCustomName_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so a managed override decides the result,
			// and the bool is returned to Java as-is.
			bool __ret = __this.ChangeCustomName (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDeviceManager']/method[@name='changeCustomName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("changeCustomName", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetChangeCustomName_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool ChangeCustomName (string p0, string p1)
		{
			const string __id = "changeCustomName.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Each managed string becomes a Java local reference; a null string is passed as a
			// zero handle, that is, Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The finally block releases both local references even if the Java call throws, which
			// keeps repeated calls from filling the JNI local reference table.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A boolean result comes back as a value, so there is no returned reference to
				// take over or release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for getDeviceBySeed, filled lazily and reused like the others.
		/// </summary>
		static Delegate cb_getDeviceBySeed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeviceBySeed_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceBySeed_Ljava_lang_String_ == null)
				cb_getDeviceBySeed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceBySeed_Ljava_lang_String_);
			return cb_getDeviceBySeed_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java seed string with DoNotTransfer, calls the virtual GetDeviceBySeed, and
		/// hands the resulting device back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetDeviceBySeed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDeviceBySeed (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDeviceManager']/method[@name='getDeviceBySeed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDeviceBySeed", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetDeviceBySeed_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice GetDeviceBySeed (string p0)
		{
			const string __id = "getDeviceBySeed.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;";
			// The seed string is turned into a local reference here and deleted in finally after
			// the call, whether the call succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned device reference is owned by the new or existing peer; a Java null
				// result gives a null device.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getDeviceByUuid; its callback shape is the same as the one for
		/// getDeviceBySeed.
		/// </summary>
		static Delegate cb_getDeviceByUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeviceByUuid_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceByUuid_Ljava_lang_String_ == null)
				cb_getDeviceByUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceByUuid_Ljava_lang_String_);
			return cb_getDeviceByUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the peer and copies the id string without taking ownership, then lets the
		/// virtual method produce the device returned to Java.
		/// </summary>
		static IntPtr n_GetDeviceByUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDeviceByUuid (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDeviceManager']/method[@name='getDeviceByUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDeviceByUuid", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;", "GetGetDeviceByUuid_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice GetDeviceByUuid (string p0)
		{
			const string __id = "getDeviceByUuid.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDevice;";
			// Same argument handling as GetDeviceBySeed: one Java local reference, released in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Ownership of the result moves to the returned wrapper; null from Java becomes
				// null here.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getDeviceUuidsByCustomName, which returns a Java List of strings.
		/// </summary>
		static Delegate cb_getDeviceUuidsByCustomName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeviceUuidsByCustomName_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceUuidsByCustomName_Ljava_lang_String_ == null)
				cb_getDeviceUuidsByCustomName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceUuidsByCustomName_Ljava_lang_String_);
			return cb_getDeviceUuidsByCustomName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the name string from Java and converts the managed list result into a new Java
		/// List local reference.
		/// </summary>
		static IntPtr n_GetDeviceUuidsByCustomName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GetDeviceUuidsByCustomName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDeviceManager']/method[@name='getDeviceUuidsByCustomName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDeviceUuidsByCustomName", "(Ljava/lang/String;)Ljava/util/List;", "GetGetDeviceUuidsByCustomName_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetDeviceUuidsByCustomName (string p0)
		{
			const string __id = "getDeviceUuidsByCustomName.(Ljava/lang/String;)Ljava/util/List;";
			// The name is sent as a Java local reference that is deleted in finally after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java list is wrapped as IList<string>, and the wrapper takes the returned
				// local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getDeviceUuidsByGroup; its Func has an int parameter because the Java
		/// argument is a primitive.
		/// </summary>
		static Delegate cb_getDeviceUuidsByGroup_I;
#pragma warning disable 0169
		static Delegate GetGetDeviceUuidsByGroup_IHandler ()
		{
			if (cb_getDeviceUuidsByGroup_I == null)
				cb_getDeviceUuidsByGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetDeviceUuidsByGroup_I);
			return cb_getDeviceUuidsByGroup_I;
		}

		/// <summary>
		/// The group value arrives as a plain int, so only the this peer has to be resolved before
		/// calling the virtual method.
		/// </summary>
		static IntPtr n_GetDeviceUuidsByGroup_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GetDeviceUuidsByGroup (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDeviceManager']/method[@name='getDeviceUuidsByGroup' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getDeviceUuidsByGroup", "(I)Ljava/util/List;", "GetGetDeviceUuidsByGroup_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetDeviceUuidsByGroup (int p0)
		{
			const string __id = "getDeviceUuidsByGroup.(I)Ljava/util/List;";
			// An int travels by value in the argument slot, so no local reference is created and
			// no try/finally is needed, unlike the string overloads.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Java List and takes over its local reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for getDeviceUuidsByManufacturer, built on first request.
		/// </summary>
		static Delegate cb_getDeviceUuidsByManufacturer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeviceUuidsByManufacturer_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceUuidsByManufacturer_Ljava_lang_String_ == null)
				cb_getDeviceUuidsByManufacturer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceUuidsByManufacturer_Ljava_lang_String_);
			return cb_getDeviceUuidsByManufacturer_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the manufacturer string from Java and returns the managed result to Java as a new
		/// List reference.
		/// </summary>
		static IntPtr n_GetDeviceUuidsByManufacturer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GetDeviceUuidsByManufacturer (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDeviceManager']/method[@name='getDeviceUuidsByManufacturer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDeviceUuidsByManufacturer", "(Ljava/lang/String;)Ljava/util/List;", "GetGetDeviceUuidsByManufacturer_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetDeviceUuidsByManufacturer (string p0)
		{
			const string __id = "getDeviceUuidsByManufacturer.(Ljava/lang/String;)Ljava/util/List;";
			// The local reference for the argument is created before try and always deleted in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getDeviceUuidsByModel, built on first request.
		/// </summary>
		static Delegate cb_getDeviceUuidsByModel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeviceUuidsByModel_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceUuidsByModel_Ljava_lang_String_ == null)
				cb_getDeviceUuidsByModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceUuidsByModel_Ljava_lang_String_);
			return cb_getDeviceUuidsByModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow as the manufacturer callback, but it dispatches to the virtual
		/// GetDeviceUuidsByModel.
		/// </summary>
		static IntPtr n_GetDeviceUuidsByModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GetDeviceUuidsByModel (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDeviceManager']/method[@name='getDeviceUuidsByModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDeviceUuidsByModel", "(Ljava/lang/String;)Ljava/util/List;", "GetGetDeviceUuidsByModel_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetDeviceUuidsByModel (string p0)
		{
			const string __id = "getDeviceUuidsByModel.(Ljava/lang/String;)Ljava/util/List;";
			// The model string becomes a Java local reference that is released in finally after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for registerDevice, whose callback takes a device handle and returns a
		/// string handle.
		/// </summary>
		static Delegate cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_;
#pragma warning disable 0169
		static Delegate GetRegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_Handler ()
		{
			if (cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ == null)
				cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_);
			return cb_registerDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_;
		}

		/// <summary>
		/// Wraps the incoming Java device without taking its reference, runs the virtual
		/// RegisterDevice, and returns the result to Java as a new string local reference.
		/// </summary>
		static IntPtr n_RegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDeviceManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RegisterDevice (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDeviceManager']/method[@name='registerDevice' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDevice']]"
		[global::Android.Runtime.Register ("registerDevice", "(Lcom/quavilor/android/sdk/healthdata/HealthDevice;)Ljava/lang/String;", "GetRegisterDevice_Lcom_quavilor_android_sdk_healthdata_HealthDevice_Handler")]
		public virtual unsafe string RegisterDevice (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDevice p0)
		{
			const string __id = "registerDevice.(Lcom/quavilor/android/sdk/healthdata/HealthDevice;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null device is passed as a zero handle (Java null); no local reference is made,
			// because the peer's own handle is used as-is.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString copies the Java string into a managed string and, with TransferLocalRef,
			// releases the returned local reference; a Java null yields null.
			return (string) JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// One member table shared by every instance and by all static helpers; it ties the Java
		/// class path to this managed type, and each call above looks up its Java method through it
		/// by the __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDeviceManager", typeof (HealthDeviceManager));
	}
}
