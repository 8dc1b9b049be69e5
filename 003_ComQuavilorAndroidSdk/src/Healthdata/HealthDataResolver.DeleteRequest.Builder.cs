/*
 * Wraps a Java builder that assembles a delete request. A caller creates the builder, then chains
 * SetDataType, SetFilter and SetSourceDevices; each calls the Java setter and wraps whatever
 * builder Java returns. Build then returns the Java request as IDeleteRequest. Arguments become
 * JNI handles before each call, and every handle created here is released in a finally block after
 * Java returns. Each method also has a cached callback delegate and an n_ bridge, so Java calls
 * reach managed overrides when a managed subclass replaces them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	public partial class HealthDataResolver
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.DeleteRequest.Builder']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest$Builder", DoNotGenerateAcw=true)]
		public class DeleteRequestBuilder : global::Java.Lang.Object
		{

			/// <summary>
			/// Handle of the Java class object cached in _members, shared by all instances of this
			/// wrapper.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Looks up members of the nested Java builder class by "name.signature"; the $
			/// separators are how JNI names nested classes.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest$Builder", typeof (DeleteRequestBuilder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java.Lang.Object compares an instance's runtime type with ThresholdType. For exactly
			/// this type, calls use virtual dispatch. For a managed subclass, they go non-virtually
			/// to ThresholdClass, so an override that calls its base method does not loop back into
			/// itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java builder handle, such as the ones the
			/// setters return. transfer decides whether this wrapper takes over that reference.
			/// </summary>
			protected DeleteRequestBuilder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.DeleteRequest.Builder']/constructor[@name='HealthDataResolver.DeleteRequest.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe DeleteRequestBuilder () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java-created object is activating this peer, so no second
				// builder is constructed.
				if (Handle != IntPtr.Zero)
					return;

				// A null argument array matches the empty ()V signature. The handle is bound
				// before the Java constructor runs so callbacks from it find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached lazily by GetBuildHandler and reused for every later registration.
			/// </summary>
			static global::System.Delegate cb_build;
#pragma warning disable 0169
			static global::System.Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Bridges Java calls to build on a managed subclass. The peer is found without taking
			/// Java's reference, and the request the override returns goes back as a new local
			/// handle.
			/// </summary>
			static global::System.IntPtr n_Build (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static Delegate cb_setDataType_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on SetDataType. The delegate takes the JNI
			/// environment, the object and the string argument, and returns a handle.
			/// </summary>
			static Delegate GetSetDataType_Ljava_lang_String_Handler ()
			{
				if (cb_setDataType_Ljava_lang_String_ == null)
					cb_setDataType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataType_Ljava_lang_String_);
				return cb_setDataType_Ljava_lang_String_;
			}

			/// <summary>
			/// Java owns native_p0, so the string is read with DoNotTransfer and left for the
			/// caller to free. The builder from the managed SetDataType is returned as a local
			/// handle.
			/// </summary>
			static IntPtr n_SetDataType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDataType (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.DeleteRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest;", "GetBuildHandler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IDeleteRequest Build ()
			{
				// Wraps the returned handle through the IDeleteRequest interface.
				// IDeleteRequestInvoker in this document is a class that implements that interface
				// over a raw handle.
				const string __id = "build.()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IDeleteRequest> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.DeleteRequest.Builder']/method[@name='setDataType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDataType", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest$Builder;", "GetSetDataType_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder SetDataType (string p0)
			{
				const string __id = "setDataType.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest$Builder;";
				// The local string reference is freed in finally even when the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The builder Java returns is wrapped again, which is what lets calls chain,
					// for example new DeleteRequestBuilder().SetDataType(t).SetFilter(f).Build().
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_;
#pragma warning disable 0169
			static Delegate GetSetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_Handler ()
			{
				if (cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_ == null)
					cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_);
				return cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_;
			}

			/// <summary>
			/// Same bridge shape as the data-type setter, with a Filter argument instead of a
			/// string.
			/// </summary>
			static IntPtr n_SetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Resolves the filter argument to its managed peer without taking ownership of
				// Java's reference.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFilter (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.DeleteRequest.Builder']/method[@name='setFilter' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.Filter']]"
			[global::Android.Runtime.Register ("setFilter", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest$Builder;", "GetSetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder SetFilter (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter p0)
			{
				const string __id = "setFilter.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null filter is sent as a zero handle. No reference is created here, so
					// nothing needs freeing afterwards.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setSourceDevices_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetSetSourceDevices_Ljava_util_List_Handler ()
			{
				if (cb_setSourceDevices_Ljava_util_List_ == null)
					cb_setSourceDevices_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSourceDevices_Ljava_util_List_);
				return cb_setSourceDevices_Ljava_util_List_;
			}

			static IntPtr n_SetSourceDevices_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Gives the managed override a list view over Java's list with DoNotTransfer,
				// leaving the reference with Java.
				var p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSourceDevices (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.DeleteRequest.Builder']/method[@name='setSourceDevices' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[global::Android.Runtime.Register ("setSourceDevices", "(Ljava/util/List;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest$Builder;", "GetSetSourceDevices_Ljava_util_List_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder SetSourceDevices (global::System.Collections.Generic.IList<string> p0)
			{
				const string __id = "setSourceDevices.(Ljava/util/List;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest$Builder;";
				// Converts the managed string list into a Java list handle. The finally block
				// deletes only this local reference after setSourceDevices returns.
				IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps and returns the builder Java hands back, as the other setters do.
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.DeleteRequestBuilder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
#pragma warning restore 1591
