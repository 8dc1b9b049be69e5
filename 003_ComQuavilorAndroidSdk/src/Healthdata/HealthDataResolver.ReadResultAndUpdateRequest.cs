/*
 * Exposes part of a Java health-data API to C# as peer classes that wrap Java objects by JNI
 * handle: a read-request builder, a read-request interface wrapper, the read result with its
 * cursor, the sort-order enum and an update-request builder. Calls go two ways. Managed methods
 * pack arguments into JNI values, call the Java method by its name and signature through the
 * class's shared _members table, and wrap the returned local reference. Static n_ callbacks,
 * created lazily by the Get...Handler methods, let Java call back into managed overrides. Any
 * local reference made for an argument is freed in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {
	public partial class HealthDataResolver : global::Java.Lang.Object {
		public partial class ReadRequestBuilder : global::Java.Lang.Object {
			/// <summary>
			/// Java-to-managed entry point for setSourceDevices. It converts the raw JNI arguments
			/// to managed objects, calls the virtual SetSourceDevices so a managed override runs,
			/// and hands the builder it returns back to Java as a new local reference.
			/// </summary>
			static IntPtr n_SetSourceDevices_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer because the reference to the receiver belongs to the JNI caller;
				// taking ownership would free a reference the caller still uses.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming java.util.List as a managed IList<string> view without taking
				// ownership of its reference.
				global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle gives Java a fresh local reference to the returned builder,
				// which the JNI caller then owns.
				var __ret = JNIEnv.ToLocalJniHandle (__this.SetSourceDevices (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadRequest$Builder']/method[@name='setSourceDevices' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[global::Android.Runtime.Register ("setSourceDevices", "(Ljava/util/List;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;", "GetSetSourceDevices_Ljava_util_List_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder SetSourceDevices (global::System.Collections.Generic.IList<string> p0)
			{
				// The member id is the Java method name and its JNI signature joined by a dot;
				// _members uses it to look up and cache the method ID.
				const string __id = "setSourceDevices.(Ljava/util/List;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;";
				// Creates a Java list from the managed one as a local reference; the finally block
				// below frees it whether or not the call succeeds.
				IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
				try {
					// A one-slot argument array on the stack, so no heap allocation or pinning is
					// needed for the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// TransferLocalRef lets the returned wrapper take over the local reference
					// from the call, so the caller does not free it separately.
					global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __rm = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Freed here because local references pile up in the JNI frame until freed,
					// and an exception from the Java call must not skip the release.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Creates the native callback delegate on first request and caches it in a static
			/// field, so later requests return the same delegate. The Register attribute on
			/// SetTimeAfter names this method so the runtime can find the callback.
			/// </summary>
			static Delegate GetSetTimeAfter_JHandler ()
			{
				if (cb_setTimeAfter_J == null)
					cb_setTimeAfter_J = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long, IntPtr> (n_SetTimeAfter_J));
				return cb_setTimeAfter_J;
			}

			/// <summary>
			/// Java-to-managed entry point for setTimeAfter; the long arrives by value, so only the
			/// receiver needs wrapping.
			/// </summary>
			static IntPtr n_SetTimeAfter_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.SetTimeAfter (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadRequest$Builder']/method[@name='setTimeAfter' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setTimeAfter", "(J)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;", "GetSetTimeAfter_JHandler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder SetTimeAfter (long p0)
			{
				// A long is passed by value, so no JNI reference is made and this method needs no
				// try/finally, unlike SetSourceDevices.
				const string __id = "setTimeAfter.(J)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Java method returns a builder, which is wrapped here so calls can be
				// chained.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __rm = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			/// <summary>
			/// Same lazy, cached delegate creation as GetSetTimeAfter_JHandler, for the
			/// setTimeBefore callback.
			/// </summary>
			static Delegate GetSetTimeBefore_JHandler ()
			{
				if (cb_setTimeBefore_J == null)
					cb_setTimeBefore_J = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long, IntPtr> (n_SetTimeBefore_J));
				return cb_setTimeBefore_J;
			}

			/// <summary>
			/// Java-to-managed entry point for setTimeBefore, built the same way as
			/// n_SetTimeAfter_J.
			/// </summary>
			static IntPtr n_SetTimeBefore_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.SetTimeBefore (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadRequest$Builder']/method[@name='setTimeBefore' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setTimeBefore", "(J)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;", "GetSetTimeBefore_JHandler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder SetTimeBefore (long p0)
			{
				// Same call shape as SetTimeAfter; only the Java method name in the id differs.
				const string __id = "setTimeBefore.(J)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder __rm = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadRequestBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			/// <summary>
			/// Shared lookup table for this Java class. Every instance call in ReadRequestBuilder
			/// resolves its method ID through it, and it pairs the JNI class name with the managed
			/// type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest$Builder", typeof (ReadRequestBuilder));
		}

		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest", DoNotGenerateAcw=true)]
		internal partial class IReadRequestInvoker : global::Java.Lang.Object, HealthDataResolver.IReadRequest {
			/// <summary>
			/// Global reference to the runtime Java class of the wrapped object. It is set in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Resolves the declared ReadRequest class through _members; Validate checks handles
			/// against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the actual object's class held in class_ref, which can be a subclass of
			/// ReadRequest. ReadResult and the other classes here return the declared class
			/// instead.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a raw handle as IReadRequest; transfer decides whether the wrapper takes
			/// ownership of that reference.
			/// </summary>
			public static HealthDataResolver.IReadRequest GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<HealthDataResolver.IReadRequest> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a handle of the wrong Java
			/// type is rejected before any wrapper owns it. The exception message names the
			/// handle's actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.quavilor.android.sdk.healthdata.HealthDataResolver.ReadRequest"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference at most once: setting the field to zero makes a
			/// second Dispose skip DeleteGlobalRef. After that, the base class releases the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, inside the base call. The body then records the object's class,
			/// promoting the local reference returned by GetObjectClass to a global one so it lives
			/// beyond the current JNI frame.
			/// </summary>
			public IReadRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The global reference now keeps the class alive, so the local one can be freed at
				// once.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Declared ReadRequest class table, used for java_class_ref and the type checks in
			/// Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest", typeof (IReadRequestInvoker));
		}

		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$ReadResult", DoNotGenerateAcw=true)]
		public partial class ReadResult : global::Com.Quavilor.Android.Sdk.Healthdata.HealthResultHolderBaseResult, global::Java.IO.ICloseable, global::Java.Lang.IIterable {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadResult']/field[@name='CREATOR']"
			[global::Android.Runtime.Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				// Reads the Java static CREATOR field anew on each get and wraps the local
				// reference it returns; nothing is cached on the managed side.
				get {
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the Java ReadResult class, resolved through _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Members of ReadResult resolve through the table for ReadResult rather than the base
			/// class's table.
			/// </summary>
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
			/// Wraps an existing Java object. The runtime uses it when a ReadResult handle comes
			/// back from Java, and transfer says who owns the reference.
			/// </summary>
			protected ReadResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadResult']/constructor[@name='HealthDataResolver.ReadResult' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;II)V", "")]
			public unsafe ReadResult (string p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already attached, the constructor returns at once, so a
				// second Java instance is not created for the same peer.
				if (Handle != IntPtr.Zero)
					return;

				// The string argument becomes a Java local reference, freed in the finally block
				// below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Passing this.GetType() makes creation use the Java class bound to the
					// runtime type, which matters when a managed subclass is constructed.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;II)V", this.GetType (), __args);
					// The handle must be stored before FinishCreateInstance runs, because that
					// step calls the Java constructor on this object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;II)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadResult']/constructor[@name='HealthDataResolver.ReadResult' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.quavilor.android.sdk.internal.database.BulkCursorDescriptor']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", "")]
			public unsafe ReadResult (string p0, int p1, global::Com.Quavilor.Android.Sdk.Internal.Database.BulkCursorDescriptor p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the first constructor when a Java object is already
				// attached.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// A null descriptor is sent as IntPtr.Zero, which Java receives as null. No
					// reference is created for it, so none is freed.
					__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadResult']/constructor[@name='HealthDataResolver.ReadResult' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.quavilor.android.sdk.internal.database.BulkCursorDescriptor']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", "")]
			public unsafe ReadResult (string p0, global::Com.Quavilor.Android.Sdk.Internal.Database.BulkCursorDescriptor p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the other constructors when a Java object is already
				// attached.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					// Same null handling as the descriptor in the previous constructor: null
					// becomes a Java null.
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Caches the getDataType callback delegate once it has been created.
			/// </summary>
			static Delegate cb_getDataType;
			static Delegate GetGetDataTypeHandler ()
			{
				if (cb_getDataType == null)
					cb_getDataType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetDataType));
				return cb_getDataType;
			}

			/// <summary>
			/// Java-to-managed entry point for getDataType. It reads the virtual DataType so a
			/// managed override supplies the value.
			/// </summary>
			static IntPtr n_GetDataType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString turns the managed string into a new Java local reference that is
				// returned to the JNI caller.
				var __ret = JNIEnv.NewString (__this.DataType);
				return __ret;
			}

			// Metadata.xml XPath property reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadResult']/method[@name='getDataType' and count(parameter)=0]"
			public virtual unsafe string DataType {
				[global::Android.Runtime.Register ("getDataType", "()Ljava/lang/String;", "GetGetDataTypeHandler")]
				get {
					// Same name.signature id as the methods above. No arguments are passed, so the
					// argument pointer is null.
					const string __id = "getDataType.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString converts the Java string and takes over its local reference; a
					// Java null gives a managed null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getResultCursor;
			static Delegate GetGetResultCursorHandler ()
			{
				if (cb_getResultCursor == null)
					cb_getResultCursor = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetResultCursor));
				return cb_getResultCursor;
			}

			/// <summary>
			/// Java-to-managed entry point for getResultCursor; the managed cursor goes back as a
			/// new local reference.
			/// </summary>
			static IntPtr n_GetResultCursor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.ResultCursor);
				return __ret;
			}

			// Metadata.xml XPath property reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadResult']/method[@name='getResultCursor' and count(parameter)=0]"
			public virtual unsafe global::Android.Database.ICursor ResultCursor {
				[global::Android.Runtime.Register ("getResultCursor", "()Landroid/database/Cursor;", "GetGetResultCursorHandler")]
				get {
					const string __id = "getResultCursor.()Landroid/database/Cursor;";
					// Wraps the Java Cursor as ICursor and takes over the returned local
					// reference.
					global::Android.Database.ICursor __rm = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				}
			}

			static Delegate cb_close;
			static Delegate GetCloseHandler ()
			{
				if (cb_close == null)
					cb_close = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Close));
				return cb_close;
			}

			/// <summary>
			/// Java-to-managed entry point for close; it forwards to the virtual Close, which
			/// returns nothing.
			/// </summary>
			static void n_Close (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Close ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadResult']/method[@name='close' and count(parameter)=0]"
			[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
			public virtual unsafe void Close ()
			{
				const string __id = "close.()V";
				// Void Java call with no arguments; this is how ReadResult meets ICloseable.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_iterator;
			static Delegate GetIteratorHandler ()
			{
				if (cb_iterator == null)
					cb_iterator = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Iterator));
				return cb_iterator;
			}

			/// <summary>
			/// Java-to-managed entry point for iterator; the managed result goes back as a new
			/// local reference.
			/// </summary>
			static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.Iterator ());
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadResult']/method[@name='iterator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
			public virtual unsafe global::Java.Util.IIterator Iterator ()
			{
				const string __id = "iterator.()Ljava/util/Iterator;";
				// Returns the Java iterator as a wrapped IIterator; this is how ReadResult meets
				// IIterable.
				global::Java.Util.IIterator __rm = global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			static Delegate cb_setResolver_Lcom_quavilor_android_sdk_healthdata_IDataResolver_;
			static Delegate GetSetResolver_Lcom_quavilor_android_sdk_healthdata_IDataResolver_Handler ()
			{
				if (cb_setResolver_Lcom_quavilor_android_sdk_healthdata_IDataResolver_ == null)
					cb_setResolver_Lcom_quavilor_android_sdk_healthdata_IDataResolver_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetResolver_Lcom_quavilor_android_sdk_healthdata_IDataResolver_));
				return cb_setResolver_Lcom_quavilor_android_sdk_healthdata_IDataResolver_;
			}

			/// <summary>
			/// Java-to-managed entry point for setResolver. Both the receiver and the resolver
			/// argument are borrowed references, so neither is taken over.
			/// </summary>
			static IntPtr n_SetResolver_Lcom_quavilor_android_sdk_healthdata_IDataResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.SetResolver (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadResult']/method[@name='setResolver' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.IDataResolver']]"
			[global::Android.Runtime.Register ("setResolver", "(Lcom/quavilor/android/sdk/healthdata/IDataResolver;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadResult;", "GetSetResolver_Lcom_quavilor_android_sdk_healthdata_IDataResolver_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult SetResolver (global::Com.Quavilor.Android.Sdk.Healthdata.IDataResolver p0)
			{
				const string __id = "setResolver.(Lcom/quavilor/android/sdk/healthdata/IDataResolver;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadResult;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null resolver becomes IntPtr.Zero, a Java null. Otherwise the resolver's
				// existing handle is passed, so no reference is made or freed here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The ReadResult that Java returns is wrapped and handed back for chaining.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult __rm = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			static Delegate cb_setResultId_Ljava_lang_String_;
			static Delegate GetSetResultId_Ljava_lang_String_Handler ()
			{
				if (cb_setResultId_Ljava_lang_String_ == null)
					cb_setResultId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetResultId_Ljava_lang_String_));
				return cb_setResultId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry point for setResultId; the Java method returns void, so the
			/// callback returns nothing.
			/// </summary>
			static void n_SetResultId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer because the string reference belongs to the JNI caller for this
				// call only.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetResultId (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='ReadResult']/method[@name='setResultId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setResultId", "(Ljava/lang/String;)V", "GetSetResultId_Ljava_lang_String_Handler")]
			public virtual unsafe void SetResultId (string p0)
			{
				const string __id = "setResultId.(Ljava/lang/String;)V";
				// Creates the Java string argument; the finally block frees it even if the call
				// throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Class table shared by every ReadResult member that calls into Java, including the
			/// Creator field read.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$ReadResult", typeof (ReadResult));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='SortOrder']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder", DoNotGenerateAcw=true)]
		public abstract partial class SortOrder : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='SortOrder']/field[@name='ASC']"
			[global::Android.Runtime.Register ("ASC")]
			public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder Asc {
				// Reads the Java enum constant ASC from its static field on each get and wraps the
				// returned reference.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder> (_members.StaticFields.GetObjectValue ("ASC.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='SortOrder']/field[@name='DESC']"
			[global::Android.Runtime.Register ("DESC")]
			public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder Desc {
				// Same as Asc, for the DESC constant.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder> (_members.StaticFields.GetObjectValue ("DESC.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the Java SortOrder enum class, resolved through _members.
			/// </summary>
			internal static IntPtr class_ref {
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
			/// Wraps an existing Java enum constant; SortOrder values are obtained through Asc,
			/// Desc, ValueOf or Values.
			/// </summary>
			protected SortOrder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_toSqlLiteral;
			static Delegate GetToSqlLiteralHandler ()
			{
				if (cb_toSqlLiteral == null)
					cb_toSqlLiteral = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_ToSqlLiteral));
				return cb_toSqlLiteral;
			}

			/// <summary>
			/// Java-to-managed entry point for toSqlLiteral. It calls the abstract managed method,
			/// which a concrete subclass such as SortOrderInvoker supplies.
			/// </summary>
			static IntPtr n_ToSqlLiteral (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.NewString (__this.ToSqlLiteral ());
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='SortOrder']/method[@name='toSqlLiteral' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toSqlLiteral", "()Ljava/lang/String;", "GetToSqlLiteralHandler")]
			public abstract string ToSqlLiteral ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='SortOrder']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder;", "")]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder ValueOf (string p0)
			{
				// A static call, so it goes through StaticMethods and passes no instance.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Looks up the constant by its exact Java name. An unknown name makes the Java
					// enum's valueOf throw, and the finally block still frees the string.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='SortOrder']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder;", "")]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder[] Values ()
			{
				const string __id = "values.()[Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder;";
				// Static call with no arguments; it returns a Java array holding the enum
				// constants.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed SortOrder[] and takes over the
				// array's local reference.
				return (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder));
			}

			/// <summary>
			/// Class table for the SortOrder enum, used for its static fields and static methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder", typeof (SortOrder));
		}

		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder", DoNotGenerateAcw=true)]
		internal partial class SortOrderInvoker : SortOrder {

			/// <summary>
			/// Only wraps existing handles; this class never creates a Java object itself.
			/// </summary>
			public SortOrderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Uses its own class table, keyed to the same Java class but to SortOrderInvoker as
			/// the managed type.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='SortOrder']/method[@name='toSqlLiteral' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toSqlLiteral", "()Ljava/lang/String;", "GetToSqlLiteralHandler")]
			public override unsafe string ToSqlLiteral ()
			{
				const string __id = "toSqlLiteral.()Ljava/lang/String;";
				// InvokeAbstractObjectMethod calls toSqlLiteral on the Java object, since the
				// managed base declares no implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the returned Java string and takes over its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same Java class name as in SortOrder but bound to SortOrderInvoker, so lookups
			/// report the invoker type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder", typeof (SortOrderInvoker));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='UpdateRequest$Builder']"
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest$Builder", DoNotGenerateAcw=true)]
		public partial class UpdateRequestBuilder : global::Java.Lang.Object {
			/// <summary>
			/// Handle of the Java UpdateRequest.Builder class, resolved through _members.
			/// </summary>
			internal static IntPtr class_ref {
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
			/// Wraps an existing Java builder; transfer says who owns the reference.
			/// </summary>
			protected UpdateRequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='UpdateRequest$Builder']/constructor[@name='HealthDataResolver.UpdateRequest.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe UpdateRequestBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached, as in the ReadResult
				// constructors.
				if (Handle != IntPtr.Zero)
					return;

				// No arguments, so the argument pointer is null in both the start and finish
				// steps. As before, the handle is set between them because FinishCreateInstance
				// runs the Java constructor on this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static Delegate cb_build;
			/// <summary>
			/// Creates the build callback delegate on first request, caches it and returns it after
			/// that.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Build));
				return cb_build;
			}

			/// <summary>
			/// Java-to-managed entry point for build; the managed IUpdateRequest goes back as a new
			/// local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.UpdateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.Build ());
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/class[@name='UpdateRequest$Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest;", "GetBuildHandler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IUpdateRequest Build ()
			{
				const string __id = "build.()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest;";
				// Wraps the Java UpdateRequest returned by build as IUpdateRequest, taking over
				// its local reference.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IUpdateRequest __rm = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IUpdateRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			/// <summary>
			/// Static delegate slots of the same kind as cb_build; each starts out null.
			/// </summary>
			static Delegate cb_setDataType_Ljava_lang_String_;

			static Delegate cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_;

			static Delegate cb_setHealthData_Lcom_quavilor_android_sdk_healthdata_HealthData_;

			static Delegate cb_setSourceDevices_Ljava_util_List_;
		}
	}
}
