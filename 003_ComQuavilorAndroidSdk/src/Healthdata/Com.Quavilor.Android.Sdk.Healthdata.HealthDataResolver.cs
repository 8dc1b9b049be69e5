/*
 * Binds parts of the Java HealthDataResolver. UpdateRequestBuilder forwards its chained setters to
 * Java and also lets Java call managed overrides of those setters. IUpdateRequestInvoker presents
 * a Java object as the IUpdateRequest interface, and IInsertRequest declares the insert interface.
 * Calls from managed code into Java follow three steps: convert the arguments to JNI handles,
 * invoke the method through the static _members table, then wrap the returned handle as a managed
 * object. Calls from Java into managed code enter through the static n_ methods. Each Get…Handler
 * method wraps its n_ method in a delegate and caches it; the Register attribute on the matching
 * setter names that handler.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {
	/// <java-name>com/quavilor/android/sdk/healthdata/HealthDataResolver</java-name>
	public partial class HealthDataResolver : global::Java.Lang.Object {
		/// <java-name>com/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest$Builder</java-name>
		public partial class UpdateRequestBuilder : global::Java.Lang.Object {

			/// <summary>
			/// This is the one lookup table for the builder's Java class. Every setter below
			/// invokes Java through it, so the signature strings must match the Java methods
			/// exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest$Builder", typeof (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder));

#pragma warning disable 0169
			/// <summary>
			/// The delegate is created on the first request only and stored in a static field.
			/// Later requests return the same instance, and the static field keeps the delegate
			/// reachable so it is not garbage-collected while Java can still call it.
			/// </summary>
			static Delegate GetSetDataType_Ljava_lang_String_Handler ()
			{
				if (cb_setDataType_Ljava_lang_String_ == null)
					cb_setDataType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataType_Ljava_lang_String_);
				return cb_setDataType_Ljava_lang_String_;
			}

			/// <summary>
			/// Runs when Java calls setDataType on an object that has a managed peer. It finds the
			/// peer for native__this and reads the string without taking ownership of Java's
			/// reference. It then calls the virtual SetDataType, so managed overrides run. The
			/// result is returned as a new local reference for Java to own.
			/// </summary>
			static IntPtr n_SetDataType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDataType (p0));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setDataType", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest$Builder;", "GetSetDataType_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder SetDataType (string p0)
			{
				// NewString creates a local reference that this method owns. The finally block
				// deletes it even if the Java call throws, which keeps repeated calls from filling
				// the JNI local reference table.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Virtual invocation honours Java subclasses that override setDataType.
					// TransferLocalRef hands the returned local reference to the managed wrapper,
					// which becomes responsible for releasing it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDataType.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			static Delegate GetSetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_Handler ()
			{
				if (cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_ == null)
					cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_);
				return cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_;
			}

			static IntPtr n_SetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Java keeps ownership of both the object reference and the argument reference
				// during this callback. Both lookups therefore use DoNotTransfer, and neither
				// reference is deleted here.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetFilter (p0));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setFilter", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest$Builder;", "GetSetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder SetFilter (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Filter wrapper already holds a handle, so unlike the string and list setters
				// this creates no temporary reference and needs no finally cleanup. A null Filter
				// is sent as a Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setFilter.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetSetHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_Handler ()
			{
				if (cb_setHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_ == null)
					cb_setHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_);
				return cb_setHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_;
			}

			static IntPtr n_SetHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// As with the filter callback, the HealthData argument is looked up with
				// DoNotTransfer because the Java caller still owns that reference.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthData p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthData> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetHealthData (p0));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setHealthData", "(Lcom/quavilor/android/sdk/healthdata/HealthData;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest$Builder;", "GetSetHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder SetHealthData (global::Com.Quavilor.Android.Sdk.Healthdata.HealthData p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is passed as its existing handle, so no temporary reference needs
				// freeing. A null argument is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setHealthData.(Lcom/quavilor/android/sdk/healthdata/HealthData;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetSetSourceDevices_Ljava_util_List_Handler ()
			{
				if (cb_setSourceDevices_Ljava_util_List_ == null)
					cb_setSourceDevices_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSourceDevices_Ljava_util_List_);
				return cb_setSourceDevices_Ljava_util_List_;
			}

			static IntPtr n_SetSourceDevices_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The java.util.List is wrapped with DoNotTransfer, so the Java caller keeps
				// ownership of the list reference. Its elements are read as strings.
				global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSourceDevices (p0));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setSourceDevices", "(Ljava/util/List;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest$Builder;", "GetSetSourceDevices_Ljava_util_List_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder SetSourceDevices (global::System.Collections.Generic.IList<string> p0)
			{
				// ToLocalJniHandle turns the managed list into a Java list reference that this
				// method owns. The finally block frees that reference after the call, whether or
				// not the call succeeds.
				IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSourceDevices.(Ljava/util/List;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		/// <summary>
		/// Wraps a Java object, known only to implement UpdateRequest, so that managed code can
		/// hold it as IUpdateRequest. It keeps a per-instance reference to the object's actual Java
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest", DoNotGenerateAcw=true)]
		internal class IUpdateRequestInvoker : global::Java.Lang.Object, IUpdateRequest {
			/// <summary>
			/// This is a global reference to the runtime class of this particular Java object,
			/// which may be more specific than the UpdateRequest interface. ThresholdClass returns
			/// it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			public static IUpdateRequest GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IUpdateRequest> (handle, transfer);
			}

			/// <summary>
			/// Validate is called inside the base constructor argument, so it runs before the
			/// handle is stored. A handle that is not an instance of UpdateRequest is rejected with
			/// an InvalidCastException that names both type names, and no wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.quavilor.android.sdk.healthdata.HealthDataResolver.UpdateRequest"));
				return handle;
			}

			/// <summary>
			/// The global class reference is deleted at most once. The field is set to zero
			/// afterwards, so a second Dispose skips the delete. This cleanup finishes before
			/// base.Dispose releases the instance handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IUpdateRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which cannot be kept beyond the
				// current JNI frame. It is promoted to a global reference that lasts as long as
				// the wrapper, and the local reference is freed straight away.
				IntPtr local_ref  =JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest", typeof (IUpdateRequestInvoker));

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
			/// This refers to the declared UpdateRequest type from _members and is shared by all
			/// instances. Validate uses it for the instance check, separately from the per-instance
			/// class_ref.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

		}

		/// <summary>
		/// The third Register argument names IInsertRequestInvoker, the type used to wrap Java
		/// objects that implement this interface when they reach managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest", "", "Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver/IInsertRequestInvoker")]
		public interface IInsertRequest : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The two AddHealthData overloads map to Java's addHealthData and are told apart by
			/// JNI signature. This one takes a single HealthData.
			/// </summary>
			[global::Android.Runtime.Register ("addHealthData", "(Lcom/quavilor/android/sdk/healthdata/HealthData;)V", "GetAddHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_Handler:Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver/IInsertRequestInvoker, QuavilorHealth")]
			unsafe void AddHealthData (global::Com.Quavilor.Android.Sdk.Healthdata.HealthData p0);

			/// <summary>
			/// This overload maps to the java.util.List signature. Its Register entry names its own
			/// connector handler on IInsertRequestInvoker, separate from the single-item overload.
			/// </summary>
			[global::Android.Runtime.Register ("addHealthData", "(Ljava/util/List;)V", "GetAddHealthData_Ljava_util_List_Handler:Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver/IInsertRequestInvoker, QuavilorHealth")]
			unsafe void AddHealthData (global::System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthData> p0);

		}
	}
}
