/*
 * Wraps a Java delete-request object so managed code can build one from a data type string, a
 * filter and a list of device identifier strings, read those three values back, and write it into
 * an Android Parcel. Every member forwards to the Java object through the shared _members table,
 * which resolves JNI class and method ids from the signature strings. The wrapper keeps no managed
 * copies of the request's values. Each property read calls Java again and converts the result into
 * a managed value.
 */
#pragma warning disable 1591

using System;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='DeleteRequestImpl']"
	[global::Android.Runtime.Register ("com/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl", DoNotGenerateAcw=true)]
	public sealed class DeleteRequestImpl : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IDeleteRequest {

		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved. It hides the base class member
		/// of the same name.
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
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding represents, so it can tell an instance of this exact type from
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over the
		/// caller's reference or leaves it with the caller.
		/// </summary>
		internal DeleteRequestImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every instance. The class name string must match the Java class exactly,
		/// because every member lookup goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/quavilor/android/sdk/internal/healthdata/DeleteRequestImpl", typeof (DeleteRequestImpl));
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field again on each access. TransferLocalRef hands the
			// returned local reference to the wrapper, so no separate delete is needed here.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='DeleteRequestImpl']/constructor[@name='DeleteRequestImpl' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.Filter'] and parameter[3][@type='java.util.List']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;Ljava/util/List;)V", "")]
		public unsafe DeleteRequestImpl (string? p0, global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter? p1, global::System.Collections.Generic.IList<string>? p2) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when Java
			// created the object and the runtime built this peer for it, so a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Both conversions create JNI local references that this constructor owns; the finally
			// block deletes them whether or not construction throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			try {
				// The three-slot argument array lives on the stack only until the constructor
				// returns, so it needs no freeing.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The filter is passed by its existing handle instead of a new local reference, so
				// nothing is deleted for it. p1 must stay reachable until the Java call ends,
				// which the GC.KeepAlive in finally ensures.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// Passing this.GetType() lets a managed subclass get its own Java class.
				// StartCreateInstance creates the Java object, SetHandle binds it to this wrapper,
				// and FinishCreateInstance completes construction where the runtime splits it into
				// two steps, so the three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;Ljava/util/List;)V", this, __args);
			} finally {
				// Each JNI thread has a limited local reference table, so skipping these deletes
				// would hold the string and list until the thread returns to Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("getDataType", "()Ljava/lang/String;", "")]
		public unsafe string? DataType {
			get {
				const string __id = "getDataType.()Ljava/lang/String;";
				// An abstract-style call always dispatches virtually on the Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and releases the local
				// reference. A null Java string yields null.
				return  global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getDeviceUuids", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string>? DeviceUuids {
			get {
				const string __id = "getDeviceUuids.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned java.util.List as an IList, so reads go through
				// to the Java list instead of a snapshot.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getFilter", "()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", "")]
		public unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter? Filter {
			get {
				const string __id = "getFilter.()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject returns the managed peer already registered for the returned Java
				// object, or creates a Filter wrapper for it.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='DeleteRequestImpl']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Returns the Java implementation's int for the Parcelable contract unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.internal.healthdata']/class[@name='DeleteRequestImpl']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The flags enum crosses as its underlying int, so any flag combination reaches
			// writeToParcel unchanged. A null parcel is sent as a null reference, and any failure
			// is raised from the Java side.
			__args [1] = new global::Java.Interop.JniArgumentValue ((int) p1);
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
