/*
 * Exposes a Java permission-manager object and its nested key, result and enum types to C# through
 * JNI, so managed code can ask which data-type permissions are held and can start a permission
 * request. Each public member follows the same path: managed arguments become JNI references, the
 * matching Java method is invoked by a name-and-signature string through the type's JniPeerMembers
 * table, the returned reference is wrapped or converted into a managed value, and any temporary
 * local reference is deleted in a finally block. The static n_ methods run the other way, when
 * Java invokes a method that a managed subclass overrides. The cached cb_ delegates are the entry
 * points named by the Register attributes. Permission sets travel as collections of PermissionKey,
 * each pairing a data-type string with a PermissionType, and answers come back as maps from those
 * keys to Java Boolean objects.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthPermissionManager", DoNotGenerateAcw=true)]
	public class HealthPermissionManager : global::Java.Lang.Object {

		/// <summary>
		/// Native-callable delegate for the isPermissionAcquired callback. It stays null until
		/// GetIsPermissionAcquired_Ljava_util_Set_Handler first runs, and is then reused for every
		/// later request.
		/// </summary>
		static Delegate cb_isPermissionAcquired_Ljava_util_Set_;
		/// <summary>
		/// Cached delegate for the one-argument requestPermissions callback, filled on first use by
		/// its handler getter.
		/// </summary>
		static Delegate cb_requestPermissions_Ljava_util_Set_;
		/// <summary>
		/// Cached delegate for the two-argument requestPermissions overload. It is kept apart from
		/// the one-argument field because the Java overloads have different JNI signatures, and
		/// their delegates take three versus four IntPtr parameters.
		/// </summary>
		static Delegate cb_requestPermissions_Ljava_util_Set_Landroid_app_Activity_;

		/// <summary>
		/// JNI class handle for the Java class, read from the shared peer-members table. The new
		/// modifier hides the base class_ref, so each binding type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-type table that resolves and caches Java method, field and constructor IDs by
		/// name-and-signature string. Every Java call in this class goes through it, so the JNI
		/// class path given here must match the Java class exactly or the lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthPermissionManager", typeof (HealthPermissionManager));

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's own member table rather than a
		/// parent type's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the interop layer which Java class and which
		/// managed type this binding stands for. This lets it tell an instance of exactly this type
		/// apart from an instance of a managed subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the runtime uses this constructor when it
		/// surfaces a Java reference as this managed type. The transfer argument says whether the
		/// wrapper takes over that reference.
		/// </summary>
		protected HealthPermissionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager']/constructor[@name='HealthPermissionManager' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataStore']]"
		[Register (".ctor", "(Lcom/quavilor/android/sdk/healthdata/HealthDataStore;)V", "")]
		public HealthPermissionManager (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataStore p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means the peer is already bound to a Java object, as
			// when a managed object is activated for an existing Java instance, so creating a
			// second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null store is passed to Java as a null reference instead of being rejected
				// here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Allocates the Java object for the runtime type of this object, which may be a
				// managed subclass, and returns a local reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/quavilor/android/sdk/healthdata/HealthDataStore;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance, so the new Java object is
				// already tied to this managed peer when its constructor runs. TransferLocalRef
				// lets SetHandle take over and release the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and argument array on the
				// object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/quavilor/android/sdk/healthdata/HealthDataStore;)V", this, __args);
			}
		}

		/// <summary>
		/// Connector named in the Register attribute of IsPermissionAcquired. The runtime calls it
		/// when it needs a native entry point for a managed override, and the delegate is built
		/// only on the first call.
		/// </summary>
		static Delegate GetIsPermissionAcquired_Ljava_util_Set_Handler ()
		{
			if (cb_isPermissionAcquired_Ljava_util_Set_ == null)
				cb_isPermissionAcquired_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IsPermissionAcquired_Ljava_util_Set_);
			return cb_isPermissionAcquired_Ljava_util_Set_;
		}

		/// <summary>
		/// Entry point for Java calls to isPermissionAcquired on an object whose managed type
		/// overrides IsPermissionAcquired. It converts the JNI arguments to managed values, calls
		/// the override, and converts the result back.
		/// </summary>
		static IntPtr n_IsPermissionAcquired_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the JNI caller owns native__this. The lookup only
			// finds the managed peer and does not take the reference.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Set is wrapped without taking ownership, so the caller's reference
			// stays valid after this method returns.
			global::System.Collections.Generic.ICollection<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey> p0 = global::Android.Runtime.JavaSet<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary returned by the override becomes a fresh local Java Map
			// reference, and that reference is the value Java receives.
			var __ret = JavaDictionary<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey, global::Java.Lang.Boolean>.ToLocalJniHandle (__this.IsPermissionAcquired (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager']/method[@name='isPermissionAcquired' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.quavilor.android.sdk.healthdata.HealthPermissionManager.PermissionKey&gt;']]"
		[Register ("isPermissionAcquired", "(Ljava/util/Set;)Ljava/util/Map;", "GetIsPermissionAcquired_Ljava_util_Set_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey, global::Java.Lang.Boolean> IsPermissionAcquired (global::System.Collections.Generic.ICollection<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey> p0)
		{
			// Builds a Java Set from the managed collection and keeps its local reference in
			// p0_ref, so the finally block can release it whether the call returns or throws.
			var p0_ref = global::Android.Runtime.JavaSet<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_ref);
				// The key joins the method name and JNI signature with a dot, which is how the
				// peer-members table finds and caches the method ID. The result is a local
				// reference to a java.util.Map.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("isPermissionAcquired.(Ljava/util/Set;)Ljava/util/Map;", this, __args);
				// The Map is wrapped as an IDictionary whose values are Java Boolean objects
				// rather than bool. TransferLocalRef hands the returned reference to the wrapper.
				return global::Android.Runtime.JavaDictionary<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey, global::Java.Lang.Boolean>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the argument Set. The returned Map reference now belongs to the
				// dictionary wrapper and must not be deleted here.
				JNIEnv.DeleteLocalRef (p0_ref);
			}
		}

		/// <summary>
		/// Connector for an override of the one-argument RequestPermissions; it caches the delegate
		/// on the first call.
		/// </summary>
		static Delegate GetRequestPermissions_Ljava_util_Set_Handler ()
		{
			if (cb_requestPermissions_Ljava_util_Set_ == null)
				cb_requestPermissions_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestPermissions_Ljava_util_Set_);
			return cb_requestPermissions_Ljava_util_Set_;
		}

		/// <summary>
		/// Native entry for Java calls to the one-argument requestPermissions when a managed
		/// subclass overrides it. The returned result holder is converted with
		/// JNIEnv.ToLocalJniHandle into a local reference for Java.
		/// </summary>
		static IntPtr n_RequestPermissions_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey> p0 = global::Android.Runtime.JavaSet<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.RequestPermissions (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager']/method[@name='requestPermissions' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.quavilor.android.sdk.healthdata.HealthPermissionManager.PermissionKey&gt;']]"
		[Register ("requestPermissions", "(Ljava/util/Set;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "GetRequestPermissions_Ljava_util_Set_Handler")]
		public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder RequestPermissions (global::System.Collections.Generic.ICollection<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey> p0)
		{
			// Marshals the arguments the same way as IsPermissionAcquired: the key collection
			// becomes a temporary Java Set whose local reference is freed in finally.
			var p0_ref = global::Android.Runtime.JavaSet<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_ref);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("requestPermissions.(Ljava/util/Set;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", this, __args);
				// The Java HealthResultHolder is wrapped as the IHealthResultHolder interface, and
				// TransferLocalRef lets that wrapper own the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_ref);
			}
		}

		/// <summary>
		/// Connector for an override of the two-argument overload. Its delegate takes one more
		/// IntPtr, for the Activity.
		/// </summary>
		static Delegate GetRequestPermissions_Ljava_util_Set_Landroid_app_Activity_Handler ()
		{
			if (cb_requestPermissions_Ljava_util_Set_Landroid_app_Activity_ == null)
				cb_requestPermissions_Ljava_util_Set_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestPermissions_Ljava_util_Set_Landroid_app_Activity_);
			return cb_requestPermissions_Ljava_util_Set_Landroid_app_Activity_;
		}

		/// <summary>
		/// Native entry for the Set-plus-Activity overload. Both incoming references are wrapped
		/// with DoNotTransfer because they belong to the Java caller.
		/// </summary>
		static IntPtr n_RequestPermissions_Ljava_util_Set_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey> p0 = global::Android.Runtime.JavaSet<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Resolves the Activity handle to its managed peer, and creates a wrapper if none is
			// registered yet.
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.RequestPermissions (p0, p1));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager']/method[@name='requestPermissions' and count(parameter)=2 and parameter[1][@type='java.util.Set&lt;com.quavilor.android.sdk.healthdata.HealthPermissionManager.PermissionKey&gt;'] and parameter[2][@type='android.app.Activity']]"
		[Register ("requestPermissions", "(Ljava/util/Set;Landroid/app/Activity;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "GetRequestPermissions_Ljava_util_Set_Landroid_app_Activity_Handler")]
		public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder RequestPermissions (global::System.Collections.Generic.ICollection<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey> p0, global::Android.App.Activity p1)
		{
			// Only the Set needs a temporary reference. The Activity already has its own handle
			// and is passed as it is.
			var p0_ref = global::Android.Runtime.JavaSet<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_ref);
				// A null Activity is sent as a null Java reference. The Java method that runs is
				// fixed by the signature string below, not by whether this argument is null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("requestPermissions.(Ljava/util/Set;Landroid/app/Activity;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only p0_ref is deleted. The Activity's handle belongs to its managed wrapper,
				// and deleting it here would leave that object invalid.
				JNIEnv.DeleteLocalRef (p0_ref);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager.PermissionKey']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionKey", DoNotGenerateAcw=true)]
		public class PermissionKey : global::Java.Lang.Object {

			/// <summary>
			/// Cached callback delegates for the DataType and PermissionType getters. They are
			/// filled only when a managed override needs a native entry point.
			/// </summary>
			static Delegate cb_getDataType;
			static Delegate cb_getPermissionType;
			/// <summary>
			/// JNI class handle of the nested Java class; the $ in the class path is how JNI names
			/// a nested class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Separate peer-members table for the nested class, so its method IDs are resolved
			/// against the nested Java class and not against the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionKey", typeof (PermissionKey));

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
			/// Wrapping constructor, used when Java hands back an existing key object rather than
			/// managed code creating one.
			/// </summary>
			protected PermissionKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager.PermissionKey']/constructor[@name='HealthPermissionManager.PermissionKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.quavilor.android.sdk.healthdata.HealthPermissionManager.PermissionType']]"
			[Register (".ctor", "(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;)V", "")]
			public PermissionKey (string p0, global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same activation guard as the outer constructor: if a handle is already bound, no
				// new Java key is created.
				if (Handle != IntPtr.Zero)
					return;

				// Copies the data-type text into a new Java string before construction, because
				// JNI arguments must be Java references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					unsafe {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (native_p0);
						// A null PermissionType is passed as a null Java reference.
						__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;)V", GetType (), __args);
						// The handle is set between the two creation steps, as in the outer
						// constructor, so the Java constructor runs on an object already bound to
						// this peer.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;)V", this, __args);
					}
				} finally {
					// The Java string is freed only after FinishCreateInstance, because the
					// constructor still reads it. The finally block also frees it if creation
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Connector named by the Register attribute on the DataType getter.
			/// </summary>
			static Delegate GetGetDataTypeHandler ()
			{
				if (cb_getDataType == null)
					cb_getDataType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataType);
				return cb_getDataType;
			}

			/// <summary>
			/// Called by Java when getDataType reaches a managed override. The managed string is
			/// copied into a new Java string and returned as a local reference.
			/// </summary>
			static IntPtr n_GetDataType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.DataType);
			}

			/// <summary>
			/// Read-only property mapped to Java getDataType. Nothing is cached, so each read
			/// crosses JNI and copies the text into a new managed string.
			/// </summary>
			public virtual unsafe string DataType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager.PermissionKey']/method[@name='getDataType' and count(parameter)=0]"
				[Register ("getDataType", "()Ljava/lang/String;", "GetGetDataTypeHandler")]
				get {
					const string __id = "getDataType.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// GetString copies the Java text, and with TransferLocalRef it also
						// deletes the returned Java reference.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate GetGetPermissionTypeHandler ()
			{
				if (cb_getPermissionType == null)
					cb_getPermissionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPermissionType);
				return cb_getPermissionType;
			}

			/// <summary>
			/// Java-side entry for getPermissionType on a managed override. ToLocalJniHandle
			/// returns a new local reference to the enum constant's Java object.
			/// </summary>
			static IntPtr n_GetPermissionType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PermissionType);
			}

			/// <summary>
			/// Getter for Java getPermissionType; it returns the managed wrapper of a Java enum
			/// constant, not a C# enum value.
			/// </summary>
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType PermissionType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager.PermissionKey']/method[@name='getPermissionType' and count(parameter)=0]"
				[Register ("getPermissionType", "()Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;", "GetGetPermissionTypeHandler")]
				get {
					const string __id = "getPermissionType.()Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// GetObject looks up the managed peer of the returned Java object and
						// takes over the local reference.
						return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager.PermissionResult']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionResult", DoNotGenerateAcw=true)]
		public class PermissionResult : global::Com.Quavilor.Android.Sdk.Healthdata.HealthResultHolderBaseResult, global::Android.OS.IParcelable {

			/// <summary>
			/// Cached callback delegate for an override of the ResultMap getter.
			/// </summary>
			static Delegate cb_getResultMap;
			/// <summary>
			/// Wraps the Java static CREATOR field, which Android uses to rebuild a parcelled
			/// object. Nothing is cached, so each read fetches the field again and returns a
			/// wrapper for it.
			/// </summary>
			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
					// The static field is read by its name plus its type descriptor, resolved
					// through this class's peer-members table.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Peer-members table for the nested result class. PermissionResult derives from
			/// HealthResultHolderBaseResult, but its own Java members are looked up here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionResult", typeof (PermissionResult));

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
			/// Wrapping constructor for result objects that come from Java.
			/// </summary>
			protected PermissionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager.PermissionResult']/constructor[@name='HealthPermissionManager.PermissionResult' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Landroid/os/Bundle;I)V", "")]
			public PermissionResult (global::Android.OS.Bundle p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same activation guard as the other constructors: when a handle already exists,
				// no new Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null Bundle becomes a null Java reference. The int is passed by value,
					// matching signature letter I.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					// The (Bundle, int) signature string must agree with the argument array in
					// count, order and type, because JNI reads the arguments by position.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Bundle;I)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Bundle;I)V", this, __args);
				}
			}

			/// <summary>
			/// Connector for an override of the ResultMap getter.
			/// </summary>
			static Delegate GetGetResultMapHandler ()
			{
				if (cb_getResultMap == null)
					cb_getResultMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResultMap);
				return cb_getResultMap;
			}

			/// <summary>
			/// Java-side entry for getResultMap on a managed override. The managed dictionary is
			/// marshalled into a new local Java Map.
			/// </summary>
			static IntPtr n_GetResultMap (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionResult __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey, global::Java.Lang.Boolean>.ToLocalJniHandle (__this.ResultMap);
			}

			/// <summary>
			/// Map from each key to a Java Boolean, fetched from Java on every access. Because it
			/// is a dictionary, a key that is absent and a key mapped to false are separate cases
			/// for the caller.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey, global::Java.Lang.Boolean> ResultMap {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager.PermissionResult']/method[@name='getResultMap' and count(parameter)=0]"
				[Register ("getResultMap", "()Ljava/util/Map;", "GetGetResultMapHandler")]
				get {
					const string __id = "getResultMap.()Ljava/util/Map;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// TransferLocalRef gives the returned Map reference to the dictionary
						// wrapper, which wraps the Java map rather than copying it.
						return global::Android.Runtime.JavaDictionary<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionKey, global::Java.Lang.Boolean>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager.PermissionType']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType", DoNotGenerateAcw=true)]
		public sealed class PermissionType : global::Java.Lang.Enum {


			/// <summary>
			/// Each enum constant is exposed as a static property that reads the Java static field
			/// on every access. The result is a wrapper for the Java constant, not a managed enum
			/// value.
			/// </summary>
			[Register ("READ")]
			public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType Read {
				get {
					const string __id = "READ.Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;";
					// The field is found by the constant's name plus its type descriptor.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The WRITE constant, fetched the same way as READ.
			/// </summary>
			[Register ("WRITE")]
			public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType Write {
				get {
					const string __id = "WRITE.Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle of the Java enum class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Peer-members table for the Java enum class. The static field and method lookups
			/// below resolve against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType", typeof (PermissionType));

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
			/// There is no public constructor, so managed code cannot create new constants.
			/// Instances come only from wrapping existing Java constants.
			/// </summary>
			internal PermissionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager.PermissionType']/method[@name='getType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getType", "(I)Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;", "")]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType GetType (int p0)
			{
				// Static getType(int) returns the constant that matches an integer code; which
				// code maps to which constant is decided on the Java side. This static overload
				// takes an int and does not replace the instance object.GetType().
				const string __id = "getType.(I)Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// A static call takes no instance, so the argument array holds only the int
					// code.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Integer code of this constant, read from Java getValue through the abstract-method
			/// invoke path, which always dispatches virtually on the Java object.
			/// </summary>
			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager.PermissionType']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					try {
						return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager.PermissionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;", "")]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;";
				// ValueOf resolves a constant by its Java name. The name is copied into a
				// temporary Java string, which is freed in finally after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthPermissionManager.PermissionType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;", "")]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType[] Values ()
			{
				const string __id = "values.()[Lcom/quavilor/android/sdk/healthdata/HealthPermissionManager$PermissionType;";
				try {
					// values() returns a Java array holding the constants.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into a new managed array of wrappers, and
					// with TransferLocalRef it releases the Java array reference. Changing the
					// returned managed array does not change the Java enum.
					return (global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quavilor.Android.Sdk.Healthdata.HealthPermissionManager.PermissionType));
				} finally {
				}
			}
		}
	}
}
