/*
 * Exposes a Java utility class of IPC constants and static factories that build result holders.
 * The string constants are key names and the int constants are type codes, mirrored from Java
 * fields. Each static method caches its JNI method ID on first use and converts its arguments to
 * local references. It then calls the Java method, wraps the returned object as an
 * IHealthResultHolder that owns the returned reference, and deletes the argument references. The
 * public constructor builds a new Java instance only when no Java peer is already bound.
 */
using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {
	// 
	// Java Package name: com.quavilor.android.sdk.internal.healthdata
	// Java Type name: IpcUtil
	// Java Type full name: com.quavilor.android.sdk.internal.healthdata.IpcUtil
	//
	[global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/internal/healthdata/IpcUtil", DoNotGenerateAcw=true)]
	public sealed class IpcUtil : global::Java.Lang.Object {
		// 
		// Public static fields
		// 
		[global::Android.Runtime.RegisterAttribute ("KEY_CODE")]
		public const String KeyCode = "key";
		/// <summary>
		/// The KEY_ names map to plain string values; the value and the registered Java field name
		/// differ, as with KEY_CODE and "key".
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("KEY_COUNT")]
		public const String KeyCount = "count";
		[global::Android.Runtime.RegisterAttribute ("KEY_PARCEL")]
		public const String KeyParcel = "parcel";
		[global::Android.Runtime.RegisterAttribute ("KEY_RESULT_IDENTIFIER")]
		public const String KeyResultIdentifier = "result_identifier";
		[global::Android.Runtime.RegisterAttribute ("KEY_TYPE")]
		public const String KeyType = "type";
		/// <summary>
		/// The four TYPE_ codes have distinct values: none 0, read 1, aggregate 2, permission 3.
		/// They are declared in a different order from their numbers.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_AGGREGATE")]
		public const int TypeAggregate = 2;
		[global::Android.Runtime.RegisterAttribute ("TYPE_NONE")]
		public const int TypeNone = 0;
		[global::Android.Runtime.RegisterAttribute ("TYPE_PERMISSION")]
		public const int TypePermission = 3;
		[global::Android.Runtime.RegisterAttribute ("TYPE_READ")]
		public const int TypeRead = 1;
		/// <summary>
		/// Handle of IpcUtil's Java class from the cached peer members. All three static methods
		/// use it for method lookup and the call itself.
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
		/// ThresholdClass and ThresholdType name IpcUtil's own Java class and managed type, which
		/// the runtime compares against the instance's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One shared peer-member table for the class. Class lookups and the instance constructor
		/// both go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavilor/android/sdk/internal/healthdata/IpcUtil", typeof (IpcUtil));

		/// <summary>
		/// Used by the runtime to wrap an existing Java IpcUtil handle; transfer says whether the
		/// wrapper takes over that reference.
		/// </summary>
		internal IpcUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe IpcUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this instance. Returning
			// early avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The managed runtime type is passed so a subclass gets its own Java class. SetHandle
			// must take ownership of the new local reference before FinishCreateInstance runs the
			// Java constructor against this instance.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static cache for the method ID, shared by all calls. Zero means it has not been looked
		/// up yet.
		/// </summary>
		static IntPtr id_createAndSetResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_Landroid_os_Looper_;
		[global::Android.Runtime.RegisterAttribute ("createAndSetResult", "(Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;Landroid/os/Looper;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "")]
		public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder CreateAndSetResult (global::Com.Quavilor.Android.Sdk.Healthdata.HealthResultHolderBaseResult p0, global::Android.OS.Looper p1)
		{
			if (id_createAndSetResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_Landroid_os_Looper_ == IntPtr.Zero)
				id_createAndSetResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_Landroid_os_Looper_ = JNIEnv.GetStaticMethodID (class_ref, "createAndSetResult", "(Lcom/quavilor/android/sdk/healthdata/HealthResultHolder$BaseResult;Landroid/os/Looper;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;");
			// Both arguments become local references owned by this method and are deleted after
			// the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			// The result is wrapped with TransferLocalRef, so the returned wrapper takes over the
			// local reference and this method does not delete it.
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder __ret = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createAndSetResult_Lcom_quavilor_android_sdk_healthdata_HealthResultHolder_BaseResult_Landroid_os_Looper_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the three-argument factory. It adds an IDataResolver to the forwarder and
		/// looper taken by MakeResultHolder.
		/// </summary>
		static IntPtr id_makeReadResultHolder_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_ForwardAsync_Landroid_os_Looper_Lcom_quavilor_android_sdk_healthdata_IDataResolver_;
		[global::Android.Runtime.RegisterAttribute ("makeReadResultHolder", "(Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver$ForwardAsync;Landroid/os/Looper;Lcom/quavilor/android/sdk/healthdata/IDataResolver;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "")]
		public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder MakeReadResultHolder (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver.ForwardAsync p0, global::Android.OS.Looper p1, global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver p2)
		{
			if (id_makeReadResultHolder_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_ForwardAsync_Landroid_os_Looper_Lcom_quavilor_android_sdk_healthdata_IDataResolver_ == IntPtr.Zero)
				id_makeReadResultHolder_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_ForwardAsync_Landroid_os_Looper_Lcom_quavilor_android_sdk_healthdata_IDataResolver_ = JNIEnv.GetStaticMethodID (class_ref, "makeReadResultHolder", "(Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver$ForwardAsync;Landroid/os/Looper;Lcom/quavilor/android/sdk/healthdata/IDataResolver;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;");
			// Three local references are created here and each is deleted after the Java call
			// returns. The returned holder keeps its own reference through TransferLocalRef.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p2);
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder __ret = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_makeReadResultHolder_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_ForwardAsync_Landroid_os_Looper_Lcom_quavilor_android_sdk_healthdata_IDataResolver_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		static IntPtr id_makeResultHolder_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_ForwardAsync_Landroid_os_Looper_;
		/// <summary>
		/// On the Java side this method is generic over T bounded by BaseResult. Here the type
		/// parameter is recorded only as an attribute, so the .NET signature returns a plain
		/// IHealthResultHolder.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("makeResultHolder", "(Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver$ForwardAsync;Landroid/os/Looper;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.quavilor.android.sdk.healthdata.HealthResultHolder.BaseResult"})]
		public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder MakeResultHolder (global::Com.Quavilor.Android.Sdk.Internal.Healthdata.HealthResultReceiver.ForwardAsync p0, global::Android.OS.Looper p1)
		{
			if (id_makeResultHolder_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_ForwardAsync_Landroid_os_Looper_ == IntPtr.Zero)
				id_makeResultHolder_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_ForwardAsync_Landroid_os_Looper_ = JNIEnv.GetStaticMethodID (class_ref, "makeResultHolder", "(Lcom/quavilor/android/sdk/internal/healthdata/HealthResultReceiver$ForwardAsync;Landroid/os/Looper;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;");
			// Same reference handling as MakeReadResultHolder, but with two arguments and no
			// resolver.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder __ret = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_makeResultHolder_Lcom_quavilor_android_sdk_internal_healthdata_HealthResultReceiver_ForwardAsync_Landroid_os_Looper_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}
}
