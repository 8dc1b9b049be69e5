/*
 * Exposes Java health-data aggregate request classes to .NET through JNI. The sealed
 * AggregateRequestImpl and its three nested classes, AggregatePair, Group and TimeGroup, each wrap
 * a Java object held by handle and forward constructors, properties and methods to it. Each type
 * keeps its own static JniPeerMembers table, named _members, keyed by its JNI class name; members
 * use it to look up and cache Java method and field IDs from strings of the form name.signature.
 * Constructors convert managed arguments to JNI local references, create the Java instance, bind
 * its handle to the wrapper and then free the temporaries. Only the nested classes carry static
 * connector methods through which Java calls can reach managed overrides.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata
{
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw means no Java callable
	/// wrapper is produced for it, because the Java class already exists and is only being wrapped.
	/// The class also implements the resolver's aggregate-request interface, so instances can be
	/// passed wherever that interface is expected.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl", DoNotGenerateAcw=true)]
	public sealed class AggregateRequestImpl : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IAggregateRequest
	{

		/// <summary>
		/// Parcelable types expose a static CREATOR field. This property reads that Java field on
		/// every access rather than caching it. TransferLocalRef hands the returned local reference
		/// to the wrapper, so the reference is released along with the wrapper.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The field ID is the field name, a dot, then the JNI type descriptor: CREATOR
				// plus Landroid/os/Parcelable$Creator;, where $ joins the outer Parcelable
				// interface to its nested Creator type.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the JNI class reference that _members resolved. Because it hides the base member
		/// of the same name, code that asks this type for class_ref gets this Java class rather
		/// than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This hands the runtime this type's own member table, so method and field lookups resolve
		/// against the AggregateRequestImpl Java class and not against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type that this wrapper
		/// corresponds to. The Java.Lang.Object base compares an instance's type against them when
		/// choosing between virtual and non-virtual JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes ownership of javaReference. Because it is internal,
		/// outside code gets instances either through the public constructor or by having the
		/// runtime wrap returned Java objects.
		/// </summary>
		internal AggregateRequestImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature lists fourteen parameters in order: two Strings, two Lists, a
		/// TimeGroup, a Filter, a List, a String, two longs (J), two Strings and two java.lang.Long
		/// objects. The parameters p0 through p13 follow exactly that order.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl$TimeGroup;Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;Ljava/util/List;Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;)V", "")]
		public unsafe AggregateRequestImpl (string? p0, string? p1, global::System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair>? p2, global::System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.Group>? p3, global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup? p4, global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter? p5, global::System.Collections.Generic.IList<string>? p6, string? p7, long p8, long p9, string? p10, string? p11, global::Java.Lang.Long? p12, global::Java.Lang.Long? p13)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this wrapper, the constructor returns
			// here, so no second Java object is created for the same managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Each string and each list becomes a fresh JNI local reference at this point. These
			// are exactly the temporaries that the finally block deletes, and it deletes them
			// whether construction succeeds or throws.
			global::System.IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = JNIEnv.NewString (p1);
			// ToLocalJniHandle produces a java.util.List local reference for the managed list,
			// which is what the Ljava/util/List; slots in the signature expect.
			global::System.IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair>.ToLocalJniHandle (p2);
			global::System.IntPtr native_p3 = global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.Group>.ToLocalJniHandle (p3);
			global::System.IntPtr native_p6 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p6);
			global::System.IntPtr native_p7 = JNIEnv.NewString (p7);
			global::System.IntPtr native_p10 = JNIEnv.NewString (p10);
			global::System.IntPtr native_p11 = JNIEnv.NewString (p11);
			try {
				// The stack holds fourteen slots, one for each JNI parameter. Each slot's index
				// must equal its position in the signature string, because JNI reads arguments by
				// position and not by name, so reordering these lines would pass values to the
				// wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [14];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Object arguments that are already Java wrappers pass their existing handle. They
				// are left out of the finally block because their wrappers, not this constructor,
				// own those references. A null argument passes IntPtr.Zero, which JNI receives as
				// Java null.
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue (native_p7);
				// The two primitive long values go straight into the J slots, so there is no
				// reference to free for them.
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (native_p10);
				__args [11] = new JniArgumentValue (native_p11);
				__args [12] = new JniArgumentValue (p12 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p12).Handle);
				__args [13] = new JniArgumentValue (p13 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p13).Handle);
				// StartCreateInstance allocates the Java object for this managed type using the
				// full constructor signature. That signature text must match the one in the
				// Register attribute and the one given to FinishCreateInstance; otherwise the
				// method lookup resolves a different constructor or fails.
				var __r = _members.InstanceMethods.StartCreateInstance (@"(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl$TimeGroup;Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;Ljava/util/List;Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;)V", this.GetType (), __args);
				// TransferLocalRef makes the wrapper own the new reference. The handle is set
				// before FinishCreateInstance runs, so the runtime can already map the Java object
				// to this wrapper while construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (@"(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl$TimeGroup;Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;Ljava/util/List;Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;)V", this, __args);
			} finally {
				// Only the references created above are deleted here. Deleting the handles of p4,
				// p5, p12 or p13 would invalidate references that their own wrappers still hold.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p7);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p10);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p11);
			}
		}

		/// <summary>
		/// Each read calls the Java getter through _members. The class has no fields, so nothing is
		/// cached on the managed side, and two reads make two JNI calls.
		/// </summary>
		public unsafe string DataType {
			[Register ("getDataType", "()Ljava/lang/String;", "")]
			get {
				// InvokeAbstractObjectMethod dispatches virtually on the Java object. Because the
				// class is sealed, there is no managed subclass whose override would need to be
				// bypassed. GetString then converts the returned local reference to a .NET string
				// and releases it.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDataType.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IList<string> DeviceUuids {
			[Register ("getDeviceUuids", "()Ljava/util/List;", "")]
			get {
				// FromJniHandle wraps the returned java.util.List as a JavaList<string> and takes
				// over the local reference. Operations on the result are forwarded to that Java
				// list.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDeviceUuids.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe long EndTime {
			[Register ("getEndTime", "()J", "")]
			get {
				// The JNI signature ()J means no arguments and a Java long result, which maps
				// directly to a .NET long. The encoded ID getEndTime.()J splits at the dot into
				// the method name getEndTime and its signature ()J.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getEndTime.()J", this, null);
			}
		}

		public unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter? Filter {
			[Register ("getFilter", "()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", "")]
			get {
				// GetObject returns the managed wrapper for the returned Java Filter, reusing a
				// wrapper already registered for that Java object when one exists, and it takes
				// ownership of the local reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getFilter.()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.Group> Groups {
			[Register ("getGroups", "()Ljava/util/List;", "")]
			get {
				// Items are converted between Java objects and Group wrappers as they are read
				// through the JavaList, not all at once when this property returns.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getGroups.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.Group>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe bool IsEmpty {
			[Register ("isEmpty", "()Z", "")]
			get {
				// ()Z is a Java boolean mapped to bool. Whether the request counts as empty is
				// decided entirely in Java.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isEmpty.()Z", this, null);
			}
		}

		public unsafe long LocalTimeBegin {
			[Register ("getLocalTimeBegin", "()J", "")]
			get {
				// Like StartTime and EndTime, this is a plain long read from Java with no
				// conversion; the managed side applies no unit or offset to it.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getLocalTimeBegin.()J", this, null);
			}
		}

		public unsafe long LocalTimeEnd {
			[Register ("getLocalTimeEnd", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getLocalTimeEnd.()J", this, null);
			}
		}

		public unsafe string LocalTimeOffsetProperty {
			[Register ("getLocalTimeOffsetProperty", "()Ljava/lang/String;", "")]
			get {
				// The string getters in this class share one pattern: an object-returning call,
				// then GetString with TransferLocalRef, so the local reference is freed once the
				// value has been converted.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLocalTimeOffsetProperty.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string LocalTimeProperty {
			[Register ("getLocalTimeProperty", "()Ljava/lang/String;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLocalTimeProperty.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string PackageName {
			[Register ("getPackageName", "()Ljava/lang/String;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPackageName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string SortOrder {
			[Register ("getSortOrder", "()Ljava/lang/String;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSortOrder.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe long StartTime {
			[Register ("getStartTime", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getStartTime.()J", this, null);
			}
		}

		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// This is the Parcelable contract method, and its int result is passed through from
			// the Java implementation unchanged.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		[Register ("getAggregatePair", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair>? GetAggregatePair ()
		{
			// Like GetTimeGroup, this value is exposed as a method rather than a property. The
			// Java List of AggregatePair objects is wrapped as a JavaList whose items come back as
			// AggregatePair wrappers.
			const string __id = "getAggregatePair.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getTimeGroup", "()Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl$TimeGroup;", "")]
		public unsafe global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup? GetTimeGroup ()
		{
			const string __id = "getTimeGroup.()Lcom/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl$TimeGroup;";
			// GetObject wraps the returned Java TimeGroup, or reuses an existing wrapper for it,
			// and takes over the local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// The signature (Landroid/os/Parcel;I)V takes a Parcel and the flags as a Java int and
			// returns void.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The parcel's handle is only borrowed for the call and is not released here; a null
			// parcel passes IntPtr.Zero, which is Java null.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
			// The cast keeps the enum's numeric value, so ParcelableWriteFlags.ReturnValue, which
			// is 1, reaches Java as the int 1.
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// There is one table for each Java class. It resolves the class from its JNI name and
		/// caches method and field IDs the first time each name.signature string is used. Static
		/// initializers run before any static member is accessed, so this declaration coming after
		/// the properties that use it does no harm.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl", typeof (AggregateRequestImpl));
		/// <summary>
		/// Wraps a Parcelable Java class used for the elements of the request's aggregate-pair
		/// list. It is not sealed, so a managed subclass may override its virtual members, and Java
		/// calls to those members are then routed back through the connector methods below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl$AggregatePair", DoNotGenerateAcw=true)]
		public class AggregatePair : global::Java.Lang.Object, global::Android.OS.IParcelable
		{

			[global::Android.Runtime.RegisterAttribute ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// The runtime uses this constructor to wrap an existing Java object, and subclasses
			/// can chain to it; transfer decides whether the wrapper takes ownership of
			/// javaReference.
			/// </summary>
			protected AggregatePair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This calls the Java constructor that takes a Parcel, and any reading of the parcel
			/// happens on the Java side.
			/// </summary>
			[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
			public unsafe AggregatePair (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The parcel handle is passed through without creating any local reference, so
				// this constructor has no try/finally, unlike the three-argument one below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			}

			/// <summary>
			/// Here p0, an aggregate-function object, is passed by its existing handle, while p1
			/// and p2 become Java strings that are deleted afterwards.
			/// </summary>
			[Register (".ctor", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe AggregatePair (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction? p0, string? p1, string? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				global::System.IntPtr native_p1 = JNIEnv.NewString (p1);
				global::System.IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
			/// <summary>
			/// This caches the delegate used for Java-to-managed calls of getAggNum; it is created
			/// on first request and reused after that.
			/// </summary>
			static Delegate? cb_getAggNum;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on AggNum names this handler, and the runtime looks it up by
			/// that name when a managed subclass overrides AggNum and the Java method must be bound
			/// to n_GetAggNum. JNINativeWrapper.CreateDelegate wraps the target so that managed
			/// exceptions are reported to Java instead of unwinding through native frames.
			/// </summary>
			static Delegate GetGetAggNumHandler ()
			{
				if (cb_getAggNum == null)
					cb_getAggNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAggNum);
				return cb_getAggNum;
			}

			/// <summary>
			/// This is the entry point for calls from Java. It resolves the managed peer for
			/// native__this with DoNotTransfer, because that reference belongs to the Java caller.
			/// It then reads AggNum virtually, so a subclass override supplies the answer.
			/// </summary>
			static int n_GetAggNum (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.AggNum;
			}
#pragma warning restore 0169

			public virtual unsafe int AggNum {
				[Register ("getAggNum", "()I", "GetGetAggNumHandler")]
				get {
					// When the instance is a managed subclass, this call is made non-virtually
					// against the Java class from this type's member table. That way an override
					// that calls base.AggNum reaches Java's implementation instead of looping back
					// through n_GetAggNum.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getAggNum.()I", this, null);
				}
			}
			static Delegate? cb_getAlias;
#pragma warning disable 0169
			static Delegate GetGetAliasHandler ()
			{
				if (cb_getAlias == null)
					cb_getAlias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlias);
				return cb_getAlias;
			}

			static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString creates a new Java string local reference from the managed Alias. It
				// is returned to the Java caller as the method result, so it is not deleted here.
				return JNIEnv.NewString (__this.Alias);
			}
#pragma warning restore 0169

			public virtual unsafe string Alias {
				[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
				get {
					// Same dispatch rule as AggNum. GetString converts the Java result and frees
					// the local reference.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAlias.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			static Delegate? cb_getField;
#pragma warning disable 0169
			static Delegate GetGetFieldHandler ()
			{
				if (cb_getField == null)
					cb_getField = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetField);
				return cb_getField;
			}

			static IntPtr n_GetField (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// This mirrors n_GetAlias: the managed Field value is handed back to Java as a new
				// string reference.
				return JNIEnv.NewString (__this.Field);
			}
#pragma warning restore 0169

			public virtual unsafe string Field {
				[Register ("getField", "()Ljava/lang/String;", "GetGetFieldHandler")]
				get {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getField.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This is the connector cache for describeContents, following the same lazy pattern as
			/// cb_getAggNum.
			/// </summary>
			static Delegate? cb_describeContents;
#pragma warning disable 0169
			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
				return cb_describeContents;
			}

			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Because DescribeContents is called virtually, a subclass override is used when
				// Java asks this object for its Parcelable content flags.
				return __this.DescribeContents ();
			}
#pragma warning restore 0169

			[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
			}

			static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			/// <summary>
			/// Both Java references are borrowed: the instance and the Parcel are wrapped with
			/// DoNotTransfer, and the int flags are cast back to ParcelableWriteFlags before the
			/// virtual call.
			/// </summary>
			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.AggregatePair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.WriteToParcel (p0, (global::Android.OS.ParcelableWriteFlags) p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method is virtual so a subclass can change how the pair is written. The call
			/// into Java follows the same virtual or non-virtual choice as AggNum.
			/// </summary>
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// This is a separate table for the nested Java class, whose JNI name joins the outer
			/// and inner class names with $. Inside AggregatePair it hides the outer class's
			/// _members, so every member here resolves against the nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl$AggregatePair", typeof (AggregatePair));
		}

		/// <summary>
		/// Wraps a Parcelable Java class used for the request's grouping list. It can be built from
		/// two strings or from a Parcel, and it exposes Alias and Property through the same
		/// connector pattern as AggregatePair.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl$Group", DoNotGenerateAcw=true)]
		public class Group : global::Java.Lang.Object, global::Android.OS.IParcelable
		{

			[global::Android.Runtime.RegisterAttribute ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// The runtime uses this constructor to wrap an existing Java Group, and subclasses can
			/// chain to it.
			/// </summary>
			protected Group (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
			public unsafe Group (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parcel is borrowed by handle and is not deleted, as in AggregatePair's
				// Parcel constructor.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			}

			/// <summary>
			/// p0 and p1 are passed in that order as the two String parameters, and both local
			/// references are freed in the finally block.
			/// </summary>
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Group (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				global::System.IntPtr native_p0 = JNIEnv.NewString (p0);
				global::System.IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			/// <summary>
			/// These cb_ fields belong to Group. Same-named fields in AggregatePair and TimeGroup
			/// are different fields, so each class creates its connectors independently.
			/// </summary>
			static Delegate? cb_getAlias;
#pragma warning disable 0169
			static Delegate GetGetAliasHandler ()
			{
				if (cb_getAlias == null)
					cb_getAlias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlias);
				return cb_getAlias;
			}

			static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.Group __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.Group> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the managed Alias to Java as a new string reference owned by the caller.
				return JNIEnv.NewString (__this.Alias);
			}
#pragma warning restore 0169

			public virtual unsafe string Alias {
				[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
				get {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAlias.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			static Delegate? cb_getProperty;
#pragma warning disable 0169
			static Delegate GetGetPropertyHandler ()
			{
				if (cb_getProperty == null)
					cb_getProperty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProperty);
				return cb_getProperty;
			}

			static IntPtr n_GetProperty (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.Group __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.Group> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The peer is resolved without taking ownership, and Property is read virtually so
				// an override answers the Java call.
				return JNIEnv.NewString (__this.Property);
			}
#pragma warning restore 0169

			public virtual unsafe string Property {
				[Register ("getProperty", "()Ljava/lang/String;", "GetGetPropertyHandler")]
				get {
					// This call dispatches against Group's Java class; for a managed subclass the
					// call is non-virtual, which keeps an override that calls base from looping.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProperty.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_describeContents;
#pragma warning disable 0169
			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
				return cb_describeContents;
			}

			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.Group __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.Group> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Java's describeContents call on a subclassed Group lands here and is forwarded
				// to the virtual managed method.
				return __this.DescribeContents ();
			}
#pragma warning restore 0169

			[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
			}

			static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.Group __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.Group> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The flags arrive from Java as an int and are cast back to the enum without any
				// range check.
				__this.WriteToParcel (p0, (global::Android.OS.ParcelableWriteFlags) p1);
			}
#pragma warning restore 0169

			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue ((int) p1);
				// The parcel handle and the flags int are the only two arguments, matching
				// (Landroid/os/Parcel;I)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Group's own member table, keyed by its $-joined JNI class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl$Group", typeof (Group));
		}

		/// <summary>
		/// Wraps a Parcelable Java class that the outer request holds as its single time grouping.
		/// It is constructed from a unit object, an int and three strings, or from a Parcel.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl$TimeGroup", DoNotGenerateAcw=true)]
		public class TimeGroup : global::Java.Lang.Object, global::Android.OS.IParcelable
		{

			[global::Android.Runtime.RegisterAttribute ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// The runtime uses this constructor to wrap an existing Java TimeGroup, and subclasses
			/// can chain to it.
			/// </summary>
			protected TimeGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
			public unsafe TimeGroup (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			}

			/// <summary>
			/// The signature order is a unit object, an int, then three Strings. p1 goes into slot
			/// 1 as a plain int, and only p2, p3 and p4 create references that must be deleted.
			/// </summary>
			[Register (".ctor", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$TimeGroupUnit;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe TimeGroup (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestTimeGroupUnit? p0, int p1, string? p2, string? p3, string? p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				global::System.IntPtr native_p2 = JNIEnv.NewString (p2);
				global::System.IntPtr native_p3 = JNIEnv.NewString (p3);
				global::System.IntPtr native_p4 = JNIEnv.NewString (p4);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (native_p2);
					__args [3] = new JniArgumentValue (native_p3);
					__args [4] = new JniArgumentValue (native_p4);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$TimeGroupUnit;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$TimeGroupUnit;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
			}
			/// <summary>
			/// These connector caches are TimeGroup's own, separate from the same-named ones in the
			/// sibling classes.
			/// </summary>
			static Delegate? cb_getAlias;
#pragma warning disable 0169
			static Delegate GetGetAliasHandler ()
			{
				if (cb_getAlias == null)
					cb_getAlias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlias);
				return cb_getAlias;
			}

			static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Alias);
			}
#pragma warning restore 0169

			public virtual unsafe string Alias {
				[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
				get {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAlias.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			static Delegate? cb_getAmount;
#pragma warning disable 0169
			static Delegate GetGetAmountHandler ()
			{
				if (cb_getAmount == null)
					cb_getAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAmount);
				return cb_getAmount;
			}

			static int n_GetAmount (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Amount is read virtually so a subclass override is what Java sees.
				return __this.Amount;
			}
#pragma warning restore 0169

			public virtual unsafe int Amount {
				[Register ("getAmount", "()I", "GetGetAmountHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getAmount.()I", this, null);
				}
			}
			static Delegate? cb_getOffsetProperty;
#pragma warning disable 0169
			static Delegate GetGetOffsetPropertyHandler ()
			{
				if (cb_getOffsetProperty == null)
					cb_getOffsetProperty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOffsetProperty);
				return cb_getOffsetProperty;
			}

			static IntPtr n_GetOffsetProperty (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// OffsetProperty goes back to Java as a new string reference that the caller owns.
				return JNIEnv.NewString (__this.OffsetProperty);
			}
#pragma warning restore 0169

			public virtual unsafe string OffsetProperty {
				[Register ("getOffsetProperty", "()Ljava/lang/String;", "GetGetOffsetPropertyHandler")]
				get {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOffsetProperty.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			static Delegate? cb_getTimeProperty;
#pragma warning disable 0169
			static Delegate GetGetTimePropertyHandler ()
			{
				if (cb_getTimeProperty == null)
					cb_getTimeProperty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeProperty);
				return cb_getTimeProperty;
			}

			static IntPtr n_GetTimeProperty (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// TimeProperty is returned the same way, as a new Java string built from the
				// managed value.
				return JNIEnv.NewString (__this.TimeProperty);
			}
#pragma warning restore 0169

			public virtual unsafe string TimeProperty {
				[Register ("getTimeProperty", "()Ljava/lang/String;", "GetGetTimePropertyHandler")]
				get {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTimeProperty.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			static Delegate? cb_getTimeUnit;
#pragma warning disable 0169
			static Delegate GetGetTimeUnitHandler ()
			{
				if (cb_getTimeUnit == null)
					cb_getTimeUnit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeUnit);
				return cb_getTimeUnit;
			}

			static int n_GetTimeUnit (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed value is returned to Java as a raw int.
				return __this.TimeUnit;
			}
#pragma warning restore 0169

			public virtual unsafe int TimeUnit {
				[Register ("getTimeUnit", "()I", "GetGetTimeUnitHandler")]
				get {
					// TimeUnit is an int here even though the constructor took a unit object. The
					// value comes from the Java getter unchanged, and the managed side does not
					// map it back to an object.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getTimeUnit.()I", this, null);
				}
			}

			static Delegate? cb_describeContents;
#pragma warning disable 0169
			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
				return cb_describeContents;
			}

			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The virtual call lets a subclass override decide the Parcelable content flags
				// reported to Java.
				return __this.DescribeContents ();
			}
#pragma warning restore 0169

			[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
			}

			static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Internal.Healthdata.AggregateRequestImpl.TimeGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The instance and the parcel are both borrowed from the Java caller, and the
				// flags are cast from int.
				__this.WriteToParcel (p0, (global::Android.OS.ParcelableWriteFlags) p1);
			}
#pragma warning restore 0169

			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue ((int) p1);
				// Same virtual or non-virtual dispatch as the other TimeGroup members, against the
				// class in this type's member table.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// TimeGroup's own member table; it hides the outer _members inside this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/internal/healthdata/AggregateRequestImpl$TimeGroup", typeof (TimeGroup));
		}
	}
}
