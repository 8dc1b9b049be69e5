/*
 * Wraps an abstract Java filter class that is parcelable and can contain other filters. Static
 * factories such as Eq, which passes a key string and a value, and And, which combines a filter
 * with further ones, return Filter objects built in Java. Filters reads back the contained list.
 * Subclasses get protected access to the Java fields holding that list and the parcel type, read
 * and written directly through JNI field IDs. Constructors create the Java object either empty or
 * from a Parcel, and managed overrides of Filters and DescribeContents are reached from Java
 * through cached callback delegates.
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
		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.Filter']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$Filter", DoNotGenerateAcw=true)]
		public abstract partial class Filter : global::Java.Lang.Object, global::Android.OS.IParcelable
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.Filter']/field[@name='CREATOR']"
			[global::Android.Runtime.Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					// Reads the static CREATOR field on every access and wraps a new reference to
					// it. Android uses a parcelable's CREATOR to rebuild instances from a Parcel.
					var __v = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.Filter']/field[@name='mFilters']"
			[global::Android.Runtime.Register ("mFilters")]
			protected global::System.Collections.IList MFilters {
				get {
					const string __id = "mFilters.Ljava/util/List;";

					// Reads the Java field on each access and wraps the Java list rather than
					// copying it, so edits through the returned IList act on the list the field
					// refers to.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mFilters.Ljava/util/List;";
					// Turns the managed list into a Java list handle for the store. The local
					// reference is then released, while the field keeps the list reachable from
					// Java.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.Filter']/field[@name='mType']"
			[global::Android.Runtime.Register ("mType")]
			protected global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType MType {
				get {
					const string __id = "mType.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;";

					// Wraps whatever ParcelType object the field holds at the moment of reading.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mType.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;";
					// Stores the value's Java object in the field, then drops the temporary local
					// reference in finally.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Class handle cached in _members; the abstract type has no per-instance class
			/// reference.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Serves as the non-virtual call target when the instance is a managed subclass, as
			/// with the other wrappers.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by subclasses and the runtime to wrap an existing Java filter handle.
			/// </summary>
			protected Filter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.Filter']/constructor[@name='HealthDataResolver.Filter' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			protected unsafe Filter () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java side has already made the object and is activating
				// this peer.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.Filter']/constructor[@name='HealthDataResolver.Filter' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
			protected unsafe Filter (global::Android.OS.Parcel p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null parcel is passed as a zero handle. The handle is set before the Java
					// constructor reads the parcel, so callbacks during that read reach this peer.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
				} finally {
				}
			}

			static Delegate cb_getFilters;
#pragma warning disable 0169
			static Delegate GetGetFiltersHandler ()
			{
				if (cb_getFilters == null)
					cb_getFilters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilters);
				return cb_getFilters;
			}

			/// <summary>
			/// Builds a Java list from the managed Filters result, so Java receives a list handle
			/// even when a managed subclass supplies the filters.
			/// </summary>
			static IntPtr n_GetFilters (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter>.ToLocalJniHandle (__this.Filters);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.Filter']/method[@name='getFilters' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFilters", "()Ljava/util/List;", "GetGetFiltersHandler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> Filters {
				get {
					const string __id = "getFilters.()Ljava/util/List;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the Java list returned by getFilters as IList<Filter>, taking
						// ownership of the local reference.
						return global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.Filter']/method[@name='and' and count(parameter)=2 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.Filter'] and parameter[2][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.Filter[]']]"
			[global::Android.Runtime.Register ("and", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;[Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", "")]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter And (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter p0, params global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter[] p1)
			{
				// params lets callers write And(a, b, c); b and c are copied into a new Java array
				// for the second argument.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					// This is a static call, so no instance is involved. The key is the method
					// name joined with its full signature.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("and.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;[Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// After the call, the Java array's contents are copied back into p1, so
					// replacements made by Java show in the caller's array. The local array
					// reference is then deleted. Both steps run only for a non-null p1.
					if (p1 != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.Filter']/method[@name='checkFilter' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.Filter']]"
			[global::Android.Runtime.Register ("checkFilter", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)V", "")]
			protected static unsafe void CheckFilter (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter p0)
			{
				// Passes the filter to a static Java method that returns nothing, so a failed
				// check can reach the caller only as a thrown exception.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("checkFilter.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)V", __args);
			}

			static Delegate cb_describeContents;
#pragma warning disable 0169
			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
				return cb_describeContents;
			}

			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Returns the managed DescribeContents result straight to Java as an int, with no
				// conversion.
				return __this.DescribeContents ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.Filter']/method[@name='describeContents' and count(parameter)=0]"
			[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				const string __id = "describeContents.()I";
				try {
					// Calls the Java describeContents through the cached ID and returns its int
					// unchanged.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.Filter']/method[@name='eq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='T']]"
			[Java.Interop.JavaTypeParameters (new string [] {"T"})]
			[global::Android.Runtime.Register ("eq", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", "")]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter Eq (string p0, global::Java.Lang.Object p1)
			{
				// Both arguments become local references. The value may be any Java object, for
				// example new Java.Lang.Integer(5) is sent as that Integer object. Both references
				// are freed in finally after the call.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("eq.(Ljava/lang/String;Ljava/lang/Object;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", __args);
					// The Filter Java builds is wrapped and returned; the wrapper takes over the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
#pragma warning disable 0169
			static Delegate cb_readFromParcel_Landroid_os_Parcel_;
			static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning restore 0169

		}
	}
}
#pragma warning restore 1591
