/*
 * Exposes a Java aggregate-function enum and its request builder to managed code by sending every
 * property and method through JNI calls on the matching Java class.
 * AggregateRequestAggregateFunction reads the MAX, MIN and SUM constants and calls getValue, from,
 * valueOf and values. AggregateRequestAggregateFunctionInvoker is the concrete wrapper for Java
 * instances of that abstract type and forwards toSqlLiteral. AggregateRequestBuilder creates a
 * Java builder and forwards each setter, wrapping the builder Java returns so calls can be chained
 * before Build yields an IAggregateRequest. Each type keeps a static _members table that finds
 * Java members by "name.signature" keys. Each overridable member pairs a Get…Handler connector
 * with an n_… callback so Java can reach managed overrides.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {
	public partial class HealthDataResolver : global::Java.Lang.Object
	{
		public abstract partial class AggregateRequestAggregateFunction : global::Java.Lang.Enum
		{

			/// <summary>
			/// The Register name ties this property to the Java static field MAX. No result is
			/// cached, so every read of Max performs a new JNI field read.
			/// </summary>
			[global::Android.Runtime.Register ("MAX")]
			public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction Max {
				get {
					// GetObjectValue looks the field up by its "name.signature" key.
					// TransferLocalRef lets GetObject take over the local reference the read
					// returns, so no separate DeleteLocalRef is needed here.
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction> (_members.StaticFields.GetObjectValue ("MAX.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern as Max, reading the MIN field; only the field key differs.
			/// </summary>
			[global::Android.Runtime.Register ("MIN")]
			public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction Min {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction> (_members.StaticFields.GetObjectValue ("MIN.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern as Max, reading the SUM field; a new constant added on the Java side
			/// would need its own property with a matching key.
			/// </summary>
			[global::Android.Runtime.Register ("SUM")]
			public static global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction Sum {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction> (_members.StaticFields.GetObjectValue ("SUM.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Raw JNI class handle of the Java AggregateFunction class, as resolved by _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning this type's own table makes the inherited Java.Lang.Object machinery
			/// resolve members against the AggregateFunction Java class rather than a base class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Names the Java class this binding stands for; together with ThresholdType it lets
			/// the base runtime tell a plain instance apart from a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered in _members; an instance whose runtime type differs from
			/// this is treated as a subclass that may override the virtual members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer says whether the wrapper takes over the
			/// passed reference. It is protected because the class is abstract and can only be
			/// built through a subclass such as the Invoker.
			/// </summary>
			protected AggregateRequestAggregateFunction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Connector named in the Register attribute on Value. It builds the JNI-callable
			/// delegate for n_GetValue on the first request and then hands back that same delegate.
			/// </summary>
			static Delegate GetGetValueHandler ()
			{
				// The null check makes creation lazy; later requests skip CreateDelegate and
				// return the stored delegate.
				if (cb_getValue == null)
					cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetValue);
				return cb_getValue;
			}

			/// <summary>
			/// Entry point from Java when getValue runs on a Java object whose managed peer is a
			/// subclass that overrides Value.
			/// </summary>
			static int n_GetValue (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because native__this belongs to the Java caller's frame; the
				// wrapper must not delete that reference.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reading Value dispatches virtually, so a managed override supplies the int
				// handed back to Java.
				return __this.Value;
			}

			public virtual unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.AggregateFunction']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					// The key "getValue.()I" is the method name plus its JNI signature: no
					// arguments, hence null, and a Java int that maps directly to a C# int.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getValue.()I", this, null);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.AggregateFunction']/method[@name='from' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("from", "(I)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;", "")]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction From (int p0)
			{
				// A single stack-allocated argument slot. p0 is a primitive int, so no Java object
				// has to be created or released.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Static call on the Java class, with p0 passed through unchanged as a jint. The
				// returned constant's local reference is handed to the wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction> (_members.StaticMethods.InvokeObjectMethod ("from.(I)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Connector for toSqlLiteral, named in the Invoker's Register attribute. It caches its
			/// delegate lazily, in the same way as GetGetValueHandler.
			/// </summary>
			static Delegate GetToSqlLiteralHandler ()
			{
				if (cb_toSqlLiteral == null)
					cb_toSqlLiteral = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToSqlLiteral);
				return cb_toSqlLiteral;
			}

			/// <summary>
			/// Entry point from Java when toSqlLiteral is called on an object backed by a managed
			/// subclass.
			/// </summary>
			static IntPtr n_ToSqlLiteral (IntPtr jnienv, IntPtr native__this)
			{
				// The Java caller keeps ownership of native__this, so the peer is fetched without
				// transfer.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result becomes a new Java string local reference, and that reference
				// is the JNI return value Java receives.
				return JNIEnv.NewString (__this.ToSqlLiteral ());
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.AggregateFunction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;", "")]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction ValueOf (string p0)
			{
				// The Java string is created before try so that the finally block can always
				// release it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf on the Java class picks the constant by its name string; what
					// happens for an unknown name is decided on the Java side.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;", __args);
					// The returned constant's local reference is transferred to the wrapper,
					// matching the other static lookups.
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the Java call throws. Repeated lookups therefore do not pile
					// up local references, which a JNI frame can hold only in limited number.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.AggregateFunction']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;", "")]
			public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction[] Values ()
			{
				// GetArray builds a managed array whose elements wrap the Java constants, in the
				// order the Java array holds them. TransferLocalRef releases the reference to the
				// Java array itself once it has been read.
				return (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction));
			}

			/// <summary>
			/// One shared table per type, built once when the type is first used. Every
			/// "name.signature" key above is resolved against this JNI class name.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction", typeof (AggregateRequestAggregateFunction));
		}

		/// <summary>
		/// DoNotGenerateAcw=true registers the Java class name without producing a Java callable
		/// wrapper, because this type only wraps Java objects that already exist.
		/// </summary>
		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction", DoNotGenerateAcw=true)]
		internal class AggregateRequestAggregateFunctionInvoker : global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction {

			public AggregateRequestAggregateFunctionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// The Invoker uses its own table so that the members inherited from the base resolve
			/// with the Invoker as the peer type.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Invoker type, which keeps a wrapped Java instance from being treated as
			/// a managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.AggregateFunction']/method[@name='toSqlLiteral' and count(parameter)=0]"
			[Register ("toSqlLiteral", "()Ljava/lang/String;", "GetToSqlLiteralHandler")]
			public override unsafe global::System.String ToSqlLiteral ()
			{
				// InvokeAbstractObjectMethod calls the Java implementation of the abstract method.
				// The returned Java string is converted to a managed string and its local
				// reference is released through TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toSqlLiteral.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same JNI class name as the base table, but tied to the Invoker type.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction", typeof (AggregateRequestAggregateFunctionInvoker));
		}

		[global::Android.Runtime.Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder", DoNotGenerateAcw=true)]
		public partial class AggregateRequestBuilder : global::Java.Lang.Object {

			/// <summary>
			/// Raw JNI class handle for the Java Builder class, resolved through _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes inherited members resolve against the Java Builder class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class side of the subclass check used for virtual dispatch of the builder
			/// methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// An instance whose runtime type is not AggregateRequestBuilder is treated as a
			/// managed subclass, so the n_… callbacks can reach its overrides.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a builder that Java already created, for example the result of a chained
			/// setter call.
			/// </summary>
			protected AggregateRequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.Builder']/constructor[@name='HealthDataResolver.AggregateRequest.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AggregateRequestBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already attached by the time this body runs, the constructor
				// returns and no second Java builder is created.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() lets the Java class that gets instantiated follow the runtime
				// type, so a managed subclass gets its own Java peer. The "()V" key selects the
				// no-argument constructor.
				JniObjectReference jobj = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is bound before FinishCreateInstance, so the managed object is
				// already linked to its Java peer when the Java constructor body runs.
				SetHandle (jobj.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction on the Java side; after this the builder is ready for the
				// setter calls.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Stored connector delegate for addFunction; it stays null until
			/// GetAddFunction…Handler first runs.
			/// </summary>
			static Delegate cb_addFunction_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_AggregateFunction_Ljava_lang_String_Ljava_lang_String_;

			/// <summary>
			/// Connector named in AddFunction's Register attribute. It creates the callback
			/// delegate once and returns the same delegate afterwards.
			/// </summary>
			static Delegate GetAddFunction_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_AggregateFunction_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_addFunction_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_AggregateFunction_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_addFunction_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_AggregateFunction_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFunction_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_AggregateFunction_Ljava_lang_String_Ljava_lang_String_);
				return cb_addFunction_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_AggregateFunction_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry from Java for addFunction on a managed subclass. Every argument is wrapped
			/// with DoNotTransfer, since the Java caller keeps those references.
			/// </summary>
			static IntPtr n_AddFunction_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_AggregateFunction_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The enum argument is wrapped as a managed AggregateFunction peer so that the
				// managed override receives a typed value.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				// The builder returned by the managed AddFunction is handed back to Java as a new
				// local reference.
				return JNIEnv.ToLocalJniHandle (__this.AddFunction (p0, p1, p2));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.Builder']/method[@name='addFunction' and count(parameter)=3 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.AggregateRequest.AggregateFunction'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register ("addFunction", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;Ljava/lang/String;Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", "GetAddFunction_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_AggregateFunction_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder AddFunction (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestAggregateFunction p0, string p1, string p2)
			{
				// Both Java strings exist only for the duration of this call and are released in
				// the finally block.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null p0 is passed to Java as a null reference. A non-null p0 passes its
					// existing handle, which is not deleted here because the wrapper still owns
					// it.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					// The call is virtual, so a Java subclass of the builder gets its own
					// addFunction.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addFunction.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;Ljava/lang/String;Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", this, __args);
					// The builder reference Java returns is wrapped with ownership transferred.
					// Returning this wrapper is what allows chains such as
					// AddFunction(...).SetDataType(...).Build().
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether or not the Java call throws, so neither string reference
					// outlives the call.
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Stored connector delegate for addGroup, created on demand by the handler below.
			/// </summary>
			static Delegate cb_addGroup_Ljava_lang_String_Ljava_lang_String_;

			static Delegate GetAddGroup_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_addGroup_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_addGroup_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddGroup_Ljava_lang_String_Ljava_lang_String_);
				return cb_addGroup_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry from Java for addGroup on a managed subclass; both strings are read without
			/// taking over the caller's references.
			/// </summary>
			static IntPtr n_AddGroup_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// The managed result goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.AddGroup (p0, p1));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.Builder']/method[@name='addGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("addGroup", "(Ljava/lang/String;Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", "GetAddGroup_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder AddGroup (string p0, string p1)
			{
				// Both arguments become temporary Java strings that are released in the finally
				// block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Virtual call with the two string slots, in the order fixed by the signature
					// in the key.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addGroup.(Ljava/lang/String;Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					// Releases both temporaries even if addGroup throws.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Stored connector delegate for build.
			/// </summary>
			static Delegate cb_build;

			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry from Java when build runs on a managed subclass; it returns the managed
			/// request as a JNI local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest;", "GetBuildHandler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IAggregateRequest Build ()
			{
				// The Java return type is the AggregateRequest class, but the result is wrapped as
				// the IAggregateRequest interface. The local reference is transferred to that
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IAggregateRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Stored connector delegate for setDataType.
			/// </summary>
			static Delegate cb_setDataType_Ljava_lang_String_;

			static Delegate GetSetDataType_Ljava_lang_String_Handler ()
			{
				if (cb_setDataType_Ljava_lang_String_ == null)
					cb_setDataType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataType_Ljava_lang_String_);
				return cb_setDataType_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry from Java for setDataType on a managed subclass.
			/// </summary>
			static IntPtr n_SetDataType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDataType (p0));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.Builder']/method[@name='setDataType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDataType", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", "GetSetDataType_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder SetDataType (string p0)
			{
				// Temporary Java string for p0, released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Virtual call that returns the builder reference, which is wrapped for
					// chaining.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDataType.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Stored connector delegate for setFilter.
			/// </summary>
			static Delegate cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_;

			static Delegate GetSetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_Handler ()
			{
				if (cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_ == null)
					cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_);
				return cb_setFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_;
			}

			static IntPtr n_SetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Filter argument is wrapped without transfer before the managed SetFilter
				// override is called.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetFilter (p0));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.Builder']/method[@name='setFilter' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.Filter']]"
			[Register ("setFilter", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", "GetSetFilter_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_Filter_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder SetFilter (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.Filter p0)
			{
				// No Java strings are created here, so unlike the string setters there is nothing
				// to release and no try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent to Java as a null reference; a non-null filter passes its
				// existing handle, which the wrapper keeps owning.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setFilter.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$Filter;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Stored connector delegate for setLocalTimeRange; the JJ at the end of its name
			/// matches the two long parameters.
			/// </summary>
			static Delegate cb_setLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJ;

			static Delegate GetSetLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJHandler ()
			{
				if (cb_setLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJ == null)
					cb_setLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, long, IntPtr>) n_SetLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJ);
				return cb_setLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJ;
			}

			/// <summary>
			/// Entry from Java for setLocalTimeRange. The two longs arrive as JNI jlong values and
			/// need no conversion, unlike the string arguments.
			/// </summary>
			static IntPtr n_SetLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2, long p3)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLocalTimeRange (p0, p1, p2, p3));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.Builder']/method[@name='setLocalTimeRange' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
			[Register ("setLocalTimeRange", "(Ljava/lang/String;Ljava/lang/String;JJ)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", "GetSetLocalTimeRange_Ljava_lang_String_Ljava_lang_String_JJHandler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder SetLocalTimeRange (string p0, string p1, long p2, long p3)
			{
				// Only the two strings need temporary Java objects; p2 and p3 are passed as they
				// are.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// The long values fill the third and fourth slots directly. The signature
					// (String, String, long, long) fixes this order, so swapping slots would send
					// values to the wrong Java parameters.
					__args [2] = new JniArgumentValue (p2);
					__args [3] = new JniArgumentValue (p3);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setLocalTimeRange.(Ljava/lang/String;Ljava/lang/String;JJ)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					// Releases both string temporaries whatever the outcome of the call.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Stored connector delegate for setPackageName.
			/// </summary>
			static Delegate cb_setPackageName_Ljava_lang_String_;

			static Delegate GetSetPackageName_Ljava_lang_String_Handler ()
			{
				if (cb_setPackageName_Ljava_lang_String_ == null)
					cb_setPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPackageName_Ljava_lang_String_);
				return cb_setPackageName_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry from Java for setPackageName on a managed subclass.
			/// </summary>
			static IntPtr n_SetPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPackageName (p0));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.Builder']/method[@name='setPackageName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPackageName", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", "GetSetPackageName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder SetPackageName (string p0)
			{
				// Temporary Java string for p0, released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Virtual Java call that returns the builder reference, which is then wrapped.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPackageName.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Stored connector delegate for setSort.
			/// </summary>
			static Delegate cb_setSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_;

			static Delegate GetSetSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_Handler ()
			{
				if (cb_setSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_ == null)
					cb_setSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_);
				return cb_setSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_;
			}

			/// <summary>
			/// Entry from Java for setSort; the string is read and the SortOrder is wrapped, both
			/// without taking ownership.
			/// </summary>
			static IntPtr n_SetSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSort (p0, p1));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.Builder']/method[@name='setSort' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.SortOrder']]"
			[Register ("setSort", "(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", "GetSetSort_Ljava_lang_String_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_SortOrder_Handler")]
			public virtual unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder SetSort (string p0, global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.SortOrder p1)
			{
				// Only p0 needs a temporary Java string; p1 is already a Java object.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					// A null p1 is passed to Java as a null reference. Otherwise its existing
					// handle is used and is not deleted here, because the SortOrder wrapper owns
					// it.
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSort.(Ljava/lang/String;Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$SortOrder;)Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases only the string created in this call; p1's reference is left to its
					// wrapper.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_setSourceDevices_Ljava_util_List_;
			static Delegate cb_setTimeGroup_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_TimeGroupUnit_ILjava_lang_String_Ljava_lang_String_;
			static Delegate cb_setTimeGroup_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_TimeGroupUnit_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}
	}
}
