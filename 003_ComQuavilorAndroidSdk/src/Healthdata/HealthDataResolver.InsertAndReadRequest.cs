/*
 * Lets C# code work with two Java types through JNI: an invoker that calls addHealthData on any
 * Java object implementing the insert-request interface, and a wrapper around the Java
 * read-request builder. A call from managed code to Java converts each argument to a JNI value,
 * invokes the Java method by its name and signature, and then releases any temporary local
 * references it created. Java-to-managed callbacks run the other way. A cached delegate to a
 * static n_ method finds the managed peer for the Java object, converts the arguments, and calls
 * the managed method, so a managed subclass can override it. Builder setters return a builder
 * wrapper, so calls can be chained before Build produces the read request.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	/// <java-name>
	/// com/quavilor/android/sdk/healthdata/HealthDataResolver
	/// </java-name>
	public partial class HealthDataResolver : global::Java.Lang.Object
	{

		/// <summary>
		/// Managed proxy for a Java object known only through the InsertRequest interface. Calls go
		/// to the object's concrete Java class, which is looked up in the constructor and kept as a
		/// global reference until Dispose.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest", DoNotGenerateAcw=true)]
		internal class IInsertRequestInvoker : global::Java.Lang.Object, IInsertRequest {

			/// <summary>
			/// Global reference to the runtime Java class of the wrapped object, not the interface
			/// class. It is used for method ID lookups and as ThresholdClass. It is zero only after
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static delegate for Java-to-managed calls of addHealthData(HealthData). It is shared
			/// by every instance and created on first request.
			/// </summary>
			static Delegate cb_addHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_;
			/// <summary>
			/// Per-instance cache of the JNI method ID for addHealthData(HealthData). It stays zero
			/// until the first call, because it is resolved against this instance's class_ref.
			/// </summary>
			IntPtr id_addHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_;
			/// <summary>
			/// Static delegate for the list overload of addHealthData. It is created lazily, the
			/// same way as the single-item delegate.
			/// </summary>
			static Delegate cb_addHealthData_Ljava_util_List_;
			/// <summary>
			/// Per-instance method ID for addHealthData(List), resolved on first use against
			/// class_ref.
			/// </summary>
			IntPtr id_addHealthData_Ljava_util_List_;

			/// <summary>
			/// JNI handle of the InsertRequest interface class, taken from _members. Validate uses
			/// it for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns a managed IInsertRequest for a raw handle. transfer decides whether the
			/// caller's reference is taken over or left alone.
			/// </summary>
			public static IInsertRequest GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IInsertRequest> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, before the base constructor sees the
			/// handle. A Java object that does not implement the interface therefore throws before
			/// any wrapper is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
					// The message names the actual Java class of the instance, so a wrong handle
					// can be traced to its source.
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.quavilor.android.sdk.healthdata.HealthDataResolver.InsertRequest"));
				}
				// The handle is returned unchanged, so Validate can sit inline in the base
				// constructor arguments.
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Guarding against zero and resetting afterwards means a second Dispose does not
				// delete the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The base dispose runs after class_ref is released, so the class reference is
				// never left behind once the object handle is gone.
				base.Dispose (disposing);
			}

			public IInsertRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current JNI
				// frame. It is promoted to a global reference so it stays usable across later
				// calls and threads.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global copy exists. Deleting it
				// keeps local references from piling up when many invokers are created.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Creates the delegate only on the first request and returns the same one afterwards.
			/// JNINativeWrapper.CreateDelegate wraps n_AddHealthData so a managed exception is
			/// passed to the Java side instead of crossing the native boundary.
			/// </summary>
			static Delegate GetAddHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_Handler ()
			{
				if (cb_addHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_ == null)
					cb_addHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_);
				return cb_addHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_;
			}

			/// <summary>
			/// Entry point when Java calls addHealthData(HealthData). It turns the raw Java this
			/// and argument handles into managed objects and dispatches through the interface.
			/// </summary>
			static void n_AddHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer, because the references passed into a JNI callback belong to the
				// calling frame and must not be deleted by the wrapper.
				IInsertRequest __this = global::Java.Lang.Object.GetObject<IInsertRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthData p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthData> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddHealthData (p0);
			}

			/// <summary>
			/// Calls addHealthData(HealthData) on the wrapped Java object. On the first call it
			/// resolves the method ID by name and JNI signature against the object's concrete
			/// class.
			/// </summary>
			public unsafe void AddHealthData (global::Com.Quavilor.Android.Sdk.Healthdata.HealthData p0)
			{
				if (id_addHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_ == IntPtr.Zero)
					id_addHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_ = JNIEnv.GetMethodID (class_ref, "addHealthData", "(Lcom/quavilor/android/sdk/healthdata/HealthData;)V");
				// One argument slot on the stack, matching the single parameter in the
				// "(L...HealthData;)V" signature.
				JValue* __args = stackalloc JValue [1];
				// A null HealthData is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_addHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_, __args);
			}

			/// <summary>
			/// Lazy, cached delegate for the list overload. It has the same three-pointer shape as
			/// the single-item handler.
			/// </summary>
			static Delegate GetAddHealthData_Ljava_util_List_Handler ()
			{
				if (cb_addHealthData_Ljava_util_List_ == null)
					cb_addHealthData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddHealthData_Ljava_util_List_);
				return cb_addHealthData_Ljava_util_List_;
			}

			/// <summary>
			/// Callback for Java's addHealthData(List). The Java list is presented to the managed
			/// method as an IList.
			/// </summary>
			static void n_AddHealthData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IInsertRequest __this = global::Java.Lang.Object.GetObject<IInsertRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// FromJniHandle with DoNotTransfer wraps the caller's list reference without
				// taking ownership of it.
				System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthData> p0 = global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthData>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddHealthData (p0);
			}

			/// <summary>
			/// List overload. The managed list is turned into a Java list reference for the
			/// duration of the call.
			/// </summary>
			public unsafe void AddHealthData (System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthData> p0)
			{
				if (id_addHealthData_Ljava_util_List_ == IntPtr.Zero)
					id_addHealthData_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addHealthData", "(Ljava/util/List;)V");
				// ToLocalJniHandle produces a local Java list reference for p0. This method owns
				// that reference and must delete it.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthData>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_addHealthData_Ljava_util_List_, __args);
				// Frees the temporary list reference after the call so it does not stay pinned in
				// the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Holds the Java class name and managed type for this invoker. java_class_ref,
			/// JniPeerMembers and ThresholdType all read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest", typeof (IInsertRequestInvoker));
		}

		/// <java-name>
		/// com/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder
		/// </java-name>
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder", DoNotGenerateAcw=true)]
		public partial class ReadRequestBuilder : global::Java.Lang.Object {

			/// <summary>
			/// Delegate used when Java calls build() on an instance whose managed type overrides
			/// Build. The Register attribute on Build names GetBuildHandler as the way to obtain
			/// it.
			/// </summary>
			static Delegate cb_build;
			#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate on first request and then reuses it, so repeated registrations
			/// do not allocate new wrappers.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java-to-managed entry for build(). It finds the managed builder for the Java this
			/// pointer, calls the virtual Build, and returns a new local reference to the result
			/// for Java to consume.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle hands Java a fresh local reference, so the managed result keeps
				// its own reference.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
			#pragma warning restore 0169

			static Delegate cb_setDataType_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetDataType_Ljava_lang_String_Handler ()
			{
				if (cb_setDataType_Ljava_lang_String_ == null)
					cb_setDataType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataType_Ljava_lang_String_);
				return cb_setDataType_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for setDataType. The Java string is copied into a managed string before
			/// calling the virtual SetDataType, and the returned builder goes back to Java as a
			/// local reference.
			/// </summary>
			static IntPtr n_SetDataType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString with DoNotTransfer copies the text and leaves the caller's string
				// reference alive.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDataType (p0));
			}
			#pragma warning restore 0169

			static Delegate cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_;
			#pragma warning disable 0169
			static Delegate GetSetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_Handler ()
			{
				if (cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_ == null)
					cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_);
				return cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_;
			}

			/// <summary>
			/// Callback for setFilter. The Filter handle is wrapped without taking ownership and
			/// passed to the managed override.
			/// </summary>
			static IntPtr n_SetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetFilter (p0));
			}
			#pragma warning restore 0169

			static Delegate cb_setLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJ;
			#pragma warning disable 0169
			static Delegate GetSetLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJHandler ()
			{
				if (cb_setLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJ == null)
					cb_setLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, long, IntPtr>) n_SetLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJ);
				return cb_setLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJ;
			}

			/// <summary>
			/// Callback for setLocalTimeRange. The two strings are converted, while the two longs
			/// arrive as plain values and pass straight through.
			/// </summary>
			static IntPtr n_SetLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2, long p3)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLocalTimeRange (p0, p1, p2, p3));
			}
			#pragma warning restore 0169

			static Delegate cb_setPackageName_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetPackageName_Ljava_lang_String_Handler ()
			{
				if (cb_setPackageName_Ljava_lang_String_ == null)
					cb_setPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPackageName_Ljava_lang_String_);
				return cb_setPackageName_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for setPackageName. It follows the same string-to-managed and
			/// builder-to-local-reference steps as setDataType.
			/// </summary>
			static IntPtr n_SetPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPackageName (p0));
			}
			#pragma warning restore 0169

			static Delegate cb_setProperties_arrayLjava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetProperties_arrayLjava_lang_String_Handler ()
			{
				if (cb_setProperties_arrayLjava_lang_String_ == null)
					cb_setProperties_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProperties_arrayLjava_lang_String_);
				return cb_setProperties_arrayLjava_lang_String_;
			}

			/// <summary>
			/// Callback for setProperties. The Java array is copied into a new managed string array
			/// before the managed call.
			/// </summary>
			static IntPtr n_SetProperties_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray builds a separate managed copy, so changes made by the managed override
				// would not reach Java on their own.
				string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProperties (p0));
				// Writes the managed array back into the Java array after the call, so any element
				// changes made by the override are seen by the Java caller. With a null array
				// there is nothing to copy.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}
			#pragma warning restore 0169

			static Delegate cb_setPropertyAlias_Ljava_lang_String_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetPropertyAlias_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_setPropertyAlias_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_setPropertyAlias_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPropertyAlias_Ljava_lang_String_Ljava_lang_String_);
				return cb_setPropertyAlias_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for setPropertyAlias. Both string arguments are converted before the
			/// managed setter runs.
			/// </summary>
			static IntPtr n_SetPropertyAlias_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPropertyAlias (p0, p1));
			}
			#pragma warning restore 0169

			static Delegate cb_setResultCount_II;
			#pragma warning disable 0169
			static Delegate GetSetResultCount_IIHandler ()
			{
				if (cb_setResultCount_II == null)
					cb_setResultCount_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_SetResultCount_II);
				return cb_setResultCount_II;
			}

			/// <summary>
			/// Callback for setResultCount. The two ints need no conversion and go straight to the
			/// managed method.
			/// </summary>
			static IntPtr n_SetResultCount_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetResultCount (p0, p1));
			}
			#pragma warning restore 0169

			static Delegate cb_setSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_;
			#pragma warning disable 0169
			static Delegate GetSetSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_Handler ()
			{
				if (cb_setSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_ == null)
					cb_setSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_);
				return cb_setSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_;
			}

			/// <summary>
			/// Callback for setSort. The first argument is converted as a string and the second is
			/// wrapped as a SortOrder peer without taking ownership.
			/// </summary>
			static IntPtr n_SetSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSort (p0, p1));
			}
			#pragma warning restore 0169

			static Delegate cb_setSourceDevices_Ljava_util_List_;
			#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate for setSourceDevices, whose Java argument is
			/// a List.
			/// </summary>
			static Delegate GetSetSourceDevices_Ljava_util_List_Handler ()
			{
				if (cb_setSourceDevices_Ljava_util_List_ == null)
					cb_setSourceDevices_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSourceDevices_Ljava_util_List_);
				return cb_setSourceDevices_Ljava_util_List_;
			}
			#pragma warning restore 0169

			static Delegate cb_setTimeAfter_J;
			static Delegate cb_setTimeBefore_J;

			/// <summary>
			/// JNI handle of the Java builder class, read from _members. Unlike the invoker's
			/// per-instance class_ref, it is static and shared by all builders.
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
			/// ThresholdClass and ThresholdType tell the base class which Java class and managed
			/// type this wrapper declares. The base class compares them with a subclass's own type
			/// when dispatching calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder reference. transfer decides whether this wrapper
			/// takes ownership of javaReference.
			/// </summary>
			protected ReadRequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new Java builder through its no-argument constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ReadRequestBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle has already been attached by the time this body runs, it returns
				// without creating a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java object for GetType(), so a managed subclass is built with its
				// own registered Java type. The resulting local reference is handed to SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java "()V" constructor on the object created above. Creation and
				// construction are split so the handle is in place before the constructor
				// executes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Produces the read request from the builder's current settings. The third Register
			/// value names GetBuildHandler, which a managed subclass override is reached through.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest;", "GetBuildHandler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IReadRequest Build ()
			{
				// The key has the form "name.signature". _members splits it at the first dot to
				// resolve and cache the JNI method ID for build.
				const string __id = "build.()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest;";
				try {
					// InvokeVirtualObjectMethod dispatches through Java for this exact type. For a
					// managed subclass it calls this class's Java implementation directly, so an
					// override that calls base does not loop back into itself. TransferLocalRef
					// lets the result wrapper take over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IReadRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Sets the data type on the Java builder and returns the builder the Java method
			/// returns, which allows chaining.
			/// </summary>
			[global::Android.Runtime.Register ("setDataType", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;", "GetSetDataType_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder SetDataType (string p0)
			{
				const string __id = "setDataType.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;";
				// Converts the managed string into a Java string local reference. It must be
				// deleted once the call finishes.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One argument slot, matching the single String parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// If Java returns the same builder object, GetObject finds the existing
					// managed peer, so chained calls keep working on one wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The finally block deletes the string reference even when the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Passes a Filter to the Java builder. Only the existing handle of a managed peer is
			/// passed, so no temporary reference needs cleanup.
			/// </summary>
			[global::Android.Runtime.Register ("setFilter", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;", "GetSetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder SetFilter (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter p0)
			{
				const string __id = "setFilter.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null filter is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Forwards two strings and two longs to setLocalTimeRange in the order the JNI
			/// signature lists them: String, String, J, J.
			/// </summary>
			[global::Android.Runtime.Register ("setLocalTimeRange", "(Ljava/lang/String;Ljava/lang/String;JJ)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;", "GetSetLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJHandler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder SetLocalTimeRange (string p0, string p1, long p2, long p3)
			{
				const string __id = "setLocalTimeRange.(Ljava/lang/String;Ljava/lang/String;JJ)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Four slots hold the arguments in signature order. For example,
					// SetLocalTimeRange(a, b, 10, 20) fills [0] with a's reference, [1] with b's
					// reference, [2] with 10 and [3] with 20.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (p2);
					__args [3] = new JniArgumentValue (p3);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					// Both temporary string references are deleted in finally, whether or not the
					// call succeeded.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Sets the package name with the same string marshaling as SetDataType.
			/// </summary>
			[global::Android.Runtime.Register ("setPackageName", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;", "GetSetPackageName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder SetPackageName (string p0)
			{
				const string __id = "setPackageName.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Passes a string array to setProperties. The array is copied into Java for the call
			/// and copied back afterwards.
			/// </summary>
			[global::Android.Runtime.Register ("setProperties", "([Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;", "GetSetProperties_arrayLjava_lang_String_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder SetProperties (string[] p0)
			{
				const string __id = "setProperties.([Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;";
				// NewArray creates a Java array holding copies of the managed elements.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copy-back and cleanup only happen for a non-null array. Any element changes
					// Java made during the call are written back into the caller's p0.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Sends two strings to setPropertyAlias, each converted to a temporary Java reference.
			/// </summary>
			[global::Android.Runtime.Register ("setPropertyAlias", "(Ljava/lang/String;Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;", "GetSetPropertyAlias_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder SetPropertyAlias (string p0, string p1)
			{
				const string __id = "setPropertyAlias.(Ljava/lang/String;Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Two slots, one per String parameter of the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Passes two ints to setResultCount. Primitive arguments create no references, so
			/// there is no try/finally.
			/// </summary>
			[global::Android.Runtime.Register ("setResultCount", "(II)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;", "GetSetResultCount_IIHandler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder SetResultCount (int p0, int p1)
			{
				const string __id = "setResultCount.(II)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Sends a string and a SortOrder to setSort. Only the string needs a temporary
			/// reference.
			/// </summary>
			[global::Android.Runtime.Register ("setSort", "(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;", "GetSetSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder SetSort (string p0, global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder p1)
			{
				const string __id = "setSort.(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					// A null SortOrder becomes IntPtr.Zero, which Java receives as null. Otherwise
					// the peer's existing handle is used and is not deleted.
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the string reference created in this method is released. The SortOrder
					// handle belongs to its managed peer.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}
