/*
 * Lets managed code build health-data query filters and insert-request builders that live as Java
 * objects, and lets Java call back into managed overrides of their virtual methods. The static
 * Filter factories turn a field name and a value or array into JNI local references, call the Java
 * static method with the same name and signature, wrap the returned Java object as a managed
 * Filter, and free the argument references in finally blocks. Each virtual instance method
 * forwards to Java, while an n_ callback, reached through a handler that caches its delegate,
 * routes Java calls back into that virtual method. Every class holds a static JniPeerMembers for
 * its Java class, and all method and field lookups go through it. InsertRequestBuilder creates its
 * Java peer in its constructor, which has to finish before Build or SetDataType can be called.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Quavilor.Android.Sdk.Healthdata {
	public partial class HealthDataResolver : global::Java.Lang.Object {
		public abstract partial class Filter : global::Java.Lang.Object, global::Android.OS.IParcelable {
			/// <summary>
			/// Binds Filter's static calls to the Java class named here. Each call below finds its
			/// method by the "name.signature" key, so the class path and every key must match the
			/// Java side character for character.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$Filter", typeof (Filter));

			/// <summary>
			/// The Register attribute ties this method to Java greaterThan with this exact
			/// signature. JavaTypeParameters records the Java bound T extends Comparable&lt;T&gt;,
			/// but p1 is typed as Java.Lang.Object, so the C# compiler does not check that bound.
			/// </summary>
			[global::Android.Runtime.Register ("greaterThan", "(Ljava/lang/String;Ljava/lang/Comparable;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", "")]
			[global::Java.Interop.JavaTypeParameters (new string[]{"T extends java.lang.Comparable<T>"})]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter GreaterThan (string p0, global::Java.Lang.Object p1)
			{
				// NewString makes a new Java string from p0 and returns a local reference that
				// this method owns and has to delete.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// ToLocalJniHandle gives a separate local reference to p1's Java object, so the
				// finally block can delete it without affecting p1 itself.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
				try {
					// The two argument slots are allocated on the stack for this one call only.
					// Their order must follow the signature: the String first, then the
					// Comparable.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					// The key joins the Java method name and its JNI signature, which selects the
					// static method. The result comes back as a new local reference.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("greaterThan.(Ljava/lang/String;Ljava/lang/Comparable;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", __args);
					// TransferLocalRef hands the result's local reference to the returned wrapper,
					// so that reference is not deleted here, unlike the two argument references.
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The finally block deletes both argument references whether the Java call
					// returns normally or throws, so repeated calls do not build up local
					// references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Marshals its arguments exactly as GreaterThan does and differs only in the Java
			/// method it calls, greaterThanEquals.
			/// </summary>
			[global::Android.Runtime.Register ("greaterThanEquals", "(Ljava/lang/String;Ljava/lang/Comparable;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", "")]
			[global::Java.Interop.JavaTypeParameters (new string[]{"T extends java.lang.Comparable<T>"})]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter GreaterThanEquals (string p0, global::Java.Lang.Object p1)
			{
				// The string reference is owned here and is deleted in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					// The lookup key has to match the greaterThanEquals name and the signature in
					// the Register attribute above.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("greaterThanEquals.(Ljava/lang/String;Ljava/lang/Comparable;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// The Java signature takes an Object[], so p1 is a managed array of Java objects and
			/// not a single Comparable.
			/// </summary>
			[global::Android.Runtime.Register ("in", "(Ljava/lang/String;[Ljava/lang/Object;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", "")]
			[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter In (string p0, global::Java.Lang.Object[] p1)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// NewArray builds a new Java Object[] from the handles of p1's elements and
				// returns a local reference to it.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("in.(Ljava/lang/String;[Ljava/lang/Object;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", __args);
					// The returned wrapper takes over the result reference, as in the comparison
					// factories.
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The string reference is always released. The array reference is released in
					// the branch below, and only when p1 is not null.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					if (p1 != null) {
						// CopyArray writes the Java array's elements back into p1. Any element the
						// Java method replaced is then visible to the caller before the Java array
						// reference is deleted.
						global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					}
				}
			}

			/// <summary>
			/// Marshals its arguments like GreaterThan, with the upper-bound comparison lessThan as
			/// the target method.
			/// </summary>
			[global::Android.Runtime.Register ("lessThan", "(Ljava/lang/String;Ljava/lang/Comparable;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", "")]
			[global::Java.Interop.JavaTypeParameters (new string[]{"T extends java.lang.Comparable<T>"})]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter LessThan (string p0, global::Java.Lang.Object p1)
			{
				// Both argument references are owned by this method and are deleted in its finally
				// block.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					// The key selects the static lessThan method with a String and a Comparable
					// parameter.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("lessThan.(Ljava/lang/String;Ljava/lang/Comparable;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Marshals its arguments like GreaterThan, with lessThanEquals as the target method.
			/// </summary>
			[global::Android.Runtime.Register ("lessThanEquals", "(Ljava/lang/String;Ljava/lang/Comparable;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", "")]
			[global::Java.Interop.JavaTypeParameters (new string[]{"T extends java.lang.Comparable<T>"})]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter LessThanEquals (string p0, global::Java.Lang.Object p1)
			{
				// Both argument references are owned by this method and are deleted in its finally
				// block.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					// The key selects the static lessThanEquals method with the signature in the
					// Register attribute.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("lessThanEquals.(Ljava/lang/String;Ljava/lang/Comparable;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Takes an existing Filter and returns the Filter that Java builds from it. No new
			/// reference is created for the argument, so this method needs no try/finally.
			/// </summary>
			[global::Android.Runtime.Register ("not", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", "")]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter Not (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// p0's own handle is passed straight through, and ownership stays with p0. A null
				// p0 is sent as a null reference (IntPtr.Zero).
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("not.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", __args);
				// The wrapper takes ownership of the local reference that Java returned.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The first filter is a separate parameter, so an Or call always has at least one
			/// operand. For example, Or(a, b, c) binds p0 to a and p1 to [b, c]. Or(a) gives p1 as
			/// an empty, non-null array.
			/// </summary>
			[global::Android.Runtime.Register ("or", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;[Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", "")]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter Or (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter p0, params global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter[] p1)
			{
				// Only the params array needs a new reference. p0 is passed by its existing handle
				// below.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					// A null p0 becomes IntPtr.Zero. This method does not check for null before
					// calling Java.
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("or.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;[Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The cleanup is skipped when p1 is null. Otherwise the Java array contents
					// are copied back into p1 and the array reference is deleted.
					if (p1 != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named by the third argument of ReadFromParcel's Register attribute. It creates the
			/// delegate for n_ReadFromParcel on first use and caches it in a static field, so later
			/// registrations reuse the same instance.
			/// </summary>
			static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
			{
				if (cb_readFromParcel_Landroid_os_Parcel_ == null)
					cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
				return cb_readFromParcel_Landroid_os_Parcel_;
			}

			/// <summary>
			/// Called from Java when Java invokes readFromParcel on this object. It finds the
			/// managed peer and dispatches through the virtual method, so a managed override runs.
			/// </summary>
			static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used because both handles belong to the Java caller. The
				// wrappers must not delete them.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A virtual call: a subclass override runs here. Without an override, the base
				// method calls back into Java.
				__this.ReadFromParcel (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Protected and virtual, so subclasses can override it. The Register attribute links
			/// the Java method to the handler above.
			/// </summary>
			[global::Android.Runtime.Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
			protected virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Parcel is passed to Java as a null reference. The Parcel's existing
				// handle is used without creating a new one.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Called as a virtual method on the Java object, so the Java implementation for
				// this object's runtime class is chosen.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_WriteToParcel_Landroid_os_Parcel_I on first request, just
			/// as the readFromParcel handler does.
			/// </summary>
			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			/// <summary>
			/// Java passes the write flags as a plain int. The line below casts them to
			/// ParcelableWriteFlags without checking their range.
			/// </summary>
			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
			{
				// Both peers are looked up without taking ownership, because the Java caller still
				// owns these references.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
				__this.WriteToParcel (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// GeneratedEnum marks p1 as an enum that maps onto a Java int constant. On the Java
			/// side it arrives as a plain int.
			/// </summary>
			[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			}

			/// <summary>
			/// Wraps a Java enum nested in Filter that also implements Parcelable. Its static
			/// properties each read one enum constant from Java, and each property access reads the
			/// field again.
			/// </summary>
			[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType", DoNotGenerateAcw=true)]
			protected internal abstract class ParcelType : global::Java.Lang.Enum, global::Android.OS.IParcelable {
				/// <summary>
				/// Returns the Java class reference held by this type's own _members, not the outer
				/// Filter's.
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
				/// ThresholdClass and ThresholdType report the Java class and managed type this
				/// binding stands for. The Java.Lang.Object base uses them when deciding how to
				/// dispatch calls.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java enum instance. The transfer value tells the base whether
				/// to take ownership of javaReference.
				/// </summary>
				protected ParcelType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// This nested type has its own _members. Inside ParcelType, _members refers to
				/// this field and not to Filter's.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType", typeof (ParcelType));
				static Delegate cb_describeContents;
#pragma warning disable 0169
				/// <summary>
				/// Caches the callback delegate for describeContents the first time it is
				/// requested.
				/// </summary>
				static Delegate GetDescribeContentsHandler ()
				{
					if (cb_describeContents == null)
						cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
					return cb_describeContents;
				}

				/// <summary>
				/// Called from Java. It returns the int from the managed DescribeContents, which
				/// may be a subclass override.
				/// </summary>
				static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.DescribeContents ();
				}
#pragma warning restore 0169

				[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
				public virtual unsafe int DescribeContents ()
				{
					// No arguments, so null is passed in place of an argument array.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				}

				/// <summary>
				/// Looks up the enum constant with the given name through Java's static valueOf.
				/// </summary>
				[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;", "")]
				public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType ValueOf (string p0)
				{
					// The name string's local reference is deleted in finally. The result's
					// reference is handed to the returned wrapper.
					IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
						global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;", __args);
						return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				/// <summary>
				/// Returns the enum constants as a new managed array built from Java's values()
				/// result.
				/// </summary>
				[global::Android.Runtime.Register ("values", "()[Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;", "")]
				public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType[] Values ()
				{
					const string __id = "values.()[Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;";
					try {
						// A null argument list is passed because values() takes no parameters.
						global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
						// GetArray turns the Java array into a managed ParcelType[] and takes
						// ownership of the local reference, so it is not deleted here.
						return (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType));
					} finally {
					}
				}

				/// <summary>
				/// Each get reads the static AND field from Java and wraps it. The field is not
				/// cached on the managed side.
				/// </summary>
				public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType And {
					[global::Android.Runtime.Register ("AND", "Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;", "")]
					get {
						const string __id = "AND.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;";
			
						// StaticFields.GetObjectValue returns a local reference, and the wrapper
						// takes it over through TransferLocalRef.
						return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads the COMPARABLE constant from Java on each access, as And does.
				/// </summary>
				public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType Comparable {
					[global::Android.Runtime.Register ("COMPARABLE", "Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;", "")]
					get {
						const string __id = "COMPARABLE.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;";
			
						return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Exposes the enum's Parcelable CREATOR field as a managed IParcelableCreator.
				/// Like the constants, it is read from Java on every get.
				/// </summary>
				public static global::Android.OS.IParcelableCreator Creator {
					[global::Android.Runtime.Register ("CREATOR", "Landroid/os/Parcelable$Creator;", "")]
					get {
						const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
			
						return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// This property returns a ParcelType constant. It is separate from Filter.Not,
				/// which builds a negated Filter.
				/// </summary>
				public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType Not {
					[global::Android.Runtime.Register ("NOT", "Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;", "")]
					get {
						const string __id = "NOT.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;";
			
						return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads the NUMBER_ARRAY constant from the Java static field on each access.
				/// </summary>
				public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType NumberArray {
					[global::Android.Runtime.Register ("NUMBER_ARRAY", "Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;", "")]
					get {
						const string __id = "NUMBER_ARRAY.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;";
			
						return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads the OR constant. It is separate from the Filter.Or factory method.
				/// </summary>
				public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType Or {
					[global::Android.Runtime.Register ("OR", "Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;", "")]
					get {
						const string __id = "OR.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;";
			
						return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// This property named String hides System.String inside ParcelType. Any code in
				/// this class that needs the system type must spell out its full name.
				/// </summary>
				public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType String {
					[global::Android.Runtime.Register ("STRING", "Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;", "")]
					get {
						const string __id = "STRING.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;";
			
						return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads the STRING_ARRAY constant from the Java static field on each access.
				/// </summary>
				public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType StringArray {
					[global::Android.Runtime.Register ("STRING_ARRAY", "Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;", "")]
					get {
						const string __id = "STRING_ARRAY.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType;";
			
						return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Holds ParcelType's own writeToParcel callback delegate, kept apart from
				/// Filter's.
				/// </summary>
				static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
				/// <summary>
				/// Creates the delegate on first request and returns the cached instance after
				/// that.
				/// </summary>
				static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
				{
					if (cb_writeToParcel_Landroid_os_Parcel_I == null)
						cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
					return cb_writeToParcel_Landroid_os_Parcel_I;
				}

				/// <summary>
				/// Resolves the ParcelType peer and casts the int flags before calling the virtual
				/// WriteToParcel.
				/// </summary>
				static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
				{
					global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter.ParcelType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
					global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
					__this.WriteToParcel (p0, p1);
				}
#pragma warning restore 0169

				/// <summary>
				/// Forwards to Java writeToParcel through ParcelType's _members. A null Parcel is
				/// passed as a null reference.
				/// </summary>
				[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
				public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
				{
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((int) p1);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
				}

			}

			/// <summary>
			/// ParcelType is abstract, so this concrete subclass is used to wrap Java ParcelType
			/// instances that have no managed subclass of their own.
			/// </summary>
			[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType", DoNotGenerateAcw=true)]
			internal class ParcelTypeInvoker : ParcelType {

				/// <summary>
				/// Does nothing beyond passing the handle and the ownership mode to ParcelType.
				/// </summary>
				public ParcelTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Points at the same Java class as ParcelType but records ParcelTypeInvoker as the
				/// managed peer type that ThresholdType reports.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$Filter$ParcelType", typeof (ParcelTypeInvoker));
			}
		}

		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$Filter", DoNotGenerateAcw=true)]
		internal class FilterInvoker : Filter {

			/// <summary>
			/// Wraps an existing Java Filter handle. Ownership follows transfer, which factories
			/// pass as TransferLocalRef.
			/// </summary>
			public FilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Uses the same Java class path as Filter, with FilterInvoker as the managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$Filter", typeof (FilterInvoker));
		}

		/// <summary>
		/// Wraps Java's InsertRequest.Builder. Set the data type, then call Build to get the Java
		/// InsertRequest as an IInsertRequest.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest$Builder", DoNotGenerateAcw=true)]
		public class InsertRequestBuilder : global::Java.Lang.Object {
			/// <summary>
			/// Returns the Java class reference for the Builder, as resolved by this type's
			/// _members.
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
			/// Reports the Builder's Java class and managed type to the base class for call
			/// dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Builder that already exists in Java, without calling any Java constructor.
			/// </summary>
			protected InsertRequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest$Builder", typeof (InsertRequestBuilder));

			/// <summary>
			/// Maps to the Java no-argument constructor, whose signature is ()V.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe InsertRequestBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the base constructor has already attached a Java handle, the peer exists and
				// a second Java object must not be created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				try {
					// Passes the runtime type, not InsertRequestBuilder, so a managed subclass
					// gets a Java object of its own matching class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// The handle has to be set before FinishCreateInstance, because that call runs
					// the Java constructor on this peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java ()V constructor on the object just allocated. There are no
					// arguments, so null is passed.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate for n_Build on first request and caches it in cb_build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java calls this when Java invokes build. It returns a new local reference to the
			/// managed Build result, for Java to use.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.InsertRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.InsertRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle gives Java a fresh local reference to the object returned by
				// Build, which may be a subclass override.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns the Java InsertRequest wrapped through the IInsertRequest interface. The
			/// result's local reference passes to the wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest;", "GetBuildHandler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IInsertRequest Build ()
			{
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IInsertRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setDataType_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Caches the callback delegate for setDataType on first request.
			/// </summary>
			static Delegate GetSetDataType_Ljava_lang_String_Handler ()
			{
				if (cb_setDataType_Ljava_lang_String_ == null)
					cb_setDataType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataType_Ljava_lang_String_);
				return cb_setDataType_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts Java's string argument to a managed string, calls the virtual SetDataType,
			/// and returns the resulting builder's handle to Java.
			/// </summary>
			static IntPtr n_SetDataType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.InsertRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.InsertRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string reference belongs to Java, so DoNotTransfer leaves it in place.
				string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetDataType (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns the builder object that Java returns, so calls can be chained, for example
			/// new InsertRequestBuilder().SetDataType(p0).Build().
			/// </summary>
			[global::Android.Runtime.Register ("setDataType", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest$Builder;", "GetSetDataType_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.InsertRequestBuilder SetDataType (string p0)
			{
				// The managed string is copied into a new Java string whose local reference is
				// deleted in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDataType.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest$Builder;", this, __args);
					// The returned Builder wrapper takes ownership of the local reference produced
					// by the Java call.
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.InsertRequestBuilder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument string whether the call returned or threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
