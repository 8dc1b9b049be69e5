/*
 * Gives C# code a handle on a Java health-data resolver object and forwards each data operation to
 * it over JNI. Every public operation follows the same path: it packs the request (and, for the
 * permission variants, an Activity) into a stack-allocated JNI argument array, calls the Java
 * method named by its "name.signature" key through the shared _members table, and wraps the
 * returned local reference as an IHealthResultHolder. In the other direction, each operation has a
 * lazily cached delegate and a static n_ callback, named in its Register attribute, so Java calls
 * on a managed subclass land on the C# virtual method. The nested ResultIterator binds
 * java.util.Iterator the same way, and the nested enum class exposes two Java enum constants.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']"
	[global::Android.Runtime.Register("com/quavilor/android/sdk/healthdata/HealthDataResolver", DoNotGenerateAcw = true)]
	public partial class HealthDataResolver : global::Java.Lang.Object
	{

		/// <summary>
		/// One member table per Java class, shared by every instance and every wrapper method
		/// below; it resolves the class once by its JNI name and caches method and field IDs looked
		/// up by their "name.signature" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver", typeof (HealthDataResolver));

		/// <summary>
		/// JNI class reference taken from the member table's peer type; it is also what
		/// ThresholdClass hands back to the runtime.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				// The handle belongs to the cached peer type, so callers must not release it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the per-class table lets the base Java.Lang.Object machinery find method IDs
		/// for this exact class rather than for a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which class boundary this wrapper binds,
		/// so calls from managed subclasses can be told apart from calls on the bound class itself.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() during invocation; when the instance is a managed subclass,
		/// calls go non-virtually to the Java implementation, so a C# override that calls base does
		/// not loop back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get { return typeof(HealthDataResolver); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected HealthDataResolver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/constructor[@name='HealthDataResolver' and count(parameter)=2 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataStore'] and parameter[2][@type='android.os.Handler']]"
		[Register(".ctor", "(Lcom/quavilor/android/sdk/healthdata/HealthDataStore;Landroid/os/Handler;)V", "")]
		public HealthDataResolver(global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataStore p0, global::Android.OS.Handler p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, for example when Java
			// created the object and the runtime is now building its managed side; creating a
			// second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack only for this block, so it must not be kept
			// past the two create-instance calls.
			unsafe
			{
				// Two slots, one per Java constructor parameter, in the order the JNI signature
				// lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				// A null store is passed to Java as a null reference; the Java constructor decides
				// whether that is allowed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// A null handler is likewise sent as a Java null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Passing GetType() lets the runtime build the Java side of a managed subclass
				// instead of the plain bound class, so overrides are reachable from Java.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Lcom/quavilor/android/sdk/healthdata/HealthDataStore;Landroid/os/Handler;)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so that any callback
				// into C# during construction can find this managed object; the local reference is
				// handed over to the wrapper.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments on the object created above;
				// this call must come after StartCreateInstance and SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/quavilor/android/sdk/healthdata/HealthDataStore;Landroid/os/Handler;)V", this, __args);
			}
		}
		/// <summary>
		/// Cached callback delegate for aggregate; stays null until the runtime first asks for it
		/// when registering native methods of a Java subclass.
		/// </summary>
		static Delegate cb_aggregate_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Aggregate; the runtime calls it by name, so renaming
		/// it breaks Java-to-C# dispatch for overrides.
		/// </summary>
		static Delegate GetAggregate_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_Handler ()
		{
			// Created once and reused; JNINativeWrapper wraps the callback so a managed exception
			// is reported across the JNI boundary instead of unwinding through native frames.
			if (cb_aggregate_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_ == null)
				cb_aggregate_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Aggregate_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_);
			return cb_aggregate_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_;
		}

		/// <summary>
		/// Entry point Java uses when aggregate is called on a managed subclass: it turns the raw
		/// JNI references into C# objects, calls the virtual method, and returns a new local
		/// reference.
		/// </summary>
		static IntPtr n_Aggregate_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the references belong to the Java caller's frame; the wrapper
			// must not release them.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null request becomes a C# null and is passed on to the override unchanged.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IAggregateRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IAggregateRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java its own local reference to the result; a null result
			// comes back as a zero handle, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Aggregate (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/method[@name='aggregate' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.AggregateRequest']]"
		[Register ("aggregate", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "GetAggregate_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_AggregateRequest_Handler")]
		public unsafe virtual global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder Aggregate (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IAggregateRequest p0)
		{
			// One slot for the single request parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The request is typed as an interface, so it is cast to Java.Lang.Object to reach its
			// handle; a null request is sent to Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls Java's aggregate through the "name.signature" key and wraps the returned local
			// reference, letting the wrapper take ownership and release it; a Java null result
			// yields a C# null.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("aggregate.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for delete, created on first use by the getter below.
		/// </summary>
		static Delegate cb_delete_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Delete; the runtime asks for it when binding a Java
		/// subclass's native method.
		/// </summary>
		static Delegate GetDelete_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_Handler ()
		{
			// Lazy creation means no delegate is allocated unless a managed subclass actually
			// needs the callback.
			if (cb_delete_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_ == null)
				cb_delete_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_);
			return cb_delete_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_;
		}

		/// <summary>
		/// Java-to-C# path for delete: wraps this and the request without owning them, calls the
		/// virtual Delete, and returns a fresh local reference to the result.
		/// </summary>
		static IntPtr n_Delete_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Java caller still owns native__this, hence DoNotTransfer.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming delete request as its C# interface type; Java null stays null.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IDeleteRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IDeleteRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null holder from the override becomes a zero handle for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Delete (p0));
			// The new local reference is left for the Java side to manage.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.DeleteRequest']]"
		[Register ("delete", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "GetDelete_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_Handler")]
		public unsafe virtual global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder Delete (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IDeleteRequest p0)
		{
			// Single-slot argument array for the delete request.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null requests travel to Java as null references rather than failing here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Result ownership passes to the returned wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("delete.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for deleteWithPermission, which takes the request plus an
		/// Activity.
		/// </summary>
		static Delegate cb_deleteWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy getter pattern, but the delegate type has one more IntPtr for the Activity
		/// argument.
		/// </summary>
		static Delegate GetDeleteWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_Landroid_app_Activity_Handler ()
		{
			// The Func has five type arguments: env, this, request, activity, and the returned
			// reference.
			if (cb_deleteWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_Landroid_app_Activity_ == null)
				cb_deleteWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_Landroid_app_Activity_);
			return cb_deleteWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-to-C# path for deleteWithPermission: both arguments are wrapped without taking
		/// ownership before the virtual method runs.
		/// </summary>
		static IntPtr n_DeleteWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the managed object that backs the Java instance receiving the call.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// First argument: the delete request, wrapped as its interface type.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IDeleteRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IDeleteRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Second argument: the Activity passed by Java; null maps to null.
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override's result is handed back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DeleteWithPermission (p0, p1));
			// Zero here means Java receives null.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/method[@name='deleteWithPermission' and count(parameter)=2 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.DeleteRequest'] and parameter[2][@type='android.app.Activity']]"
		[Register ("deleteWithPermission", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest;Landroid/app/Activity;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "GetDeleteWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_DeleteRequest_Landroid_app_Activity_Handler")]
		public unsafe virtual global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder DeleteWithPermission (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IDeleteRequest p0, global::Android.App.Activity p1)
		{
			// Two slots, request then Activity, matching the order in the JNI signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The request needs the Java.Lang.Object cast because it is declared as an interface.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Activity is already a Java.Lang.Object, so its handle is read directly; null
			// becomes a Java null.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			// Invokes deleteWithPermission and wraps the returned holder, taking over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("deleteWithPermission.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$DeleteRequest;Landroid/app/Activity;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for insert.
		/// </summary>
		static Delegate cb_insert_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named by the Register attribute on Insert, used by the runtime to bind a
		/// subclass's native method.
		/// </summary>
		static Delegate GetInsert_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_Handler ()
		{
			// Built on first request and reused for every later registration.
			if (cb_insert_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_ == null)
				cb_insert_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Insert_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_);
			return cb_insert_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_;
		}

		/// <summary>
		/// Java-to-C# path for insert, mirroring the other single-argument callbacks.
		/// </summary>
		static IntPtr n_Insert_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed reference to the receiving object; ownership stays with Java.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the insert request; a Java null becomes a C# null.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IInsertRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IInsertRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the override's holder into a local reference Java can use.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Insert (p0));
			// A zero handle is how a null result reaches Java.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/method[@name='insert' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.InsertRequest']]"
		[Register ("insert", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "GetInsert_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_Handler")]
		public unsafe virtual global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder Insert (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IInsertRequest p0)
		{
			// Single-slot array for the insert request.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface-typed request is cast to reach its JNI handle; null goes through as
			// null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls Java's insert and wraps the returned holder, taking ownership of the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("insert.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for insertWithPermission.
		/// </summary>
		static Delegate cb_insertWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter paired with the Register attribute on InsertWithPermission.
		/// </summary>
		static Delegate GetInsertWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_Landroid_app_Activity_Handler ()
		{
			// The five-argument Func matches env, this, request, activity and the returned
			// reference.
			if (cb_insertWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_Landroid_app_Activity_ == null)
				cb_insertWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_Landroid_app_Activity_);
			return cb_insertWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-to-C# path for insertWithPermission; all three incoming references are borrowed,
		/// not owned.
		/// </summary>
		static IntPtr n_InsertWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed peer of the Java receiver.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the insert request parameter.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IInsertRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IInsertRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Activity parameter; null stays null.
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Hands the result back as a fresh local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InsertWithPermission (p0, p1));
			// Java receives null when the override returned null.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/method[@name='insertWithPermission' and count(parameter)=2 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.InsertRequest'] and parameter[2][@type='android.app.Activity']]"
		[Register ("insertWithPermission", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest;Landroid/app/Activity;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "GetInsertWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_InsertRequest_Landroid_app_Activity_Handler")]
		public unsafe virtual global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder InsertWithPermission (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IInsertRequest p0, global::Android.App.Activity p1)
		{
			// Two argument slots in signature order: insert request, then Activity.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Interface cast to Java.Lang.Object is needed to read the request's handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Activity handle read directly; null is allowed through as a Java null.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			// Invokes insertWithPermission and takes ownership of the returned local reference
			// inside the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("insertWithPermission.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$InsertRequest;Landroid/app/Activity;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for read.
		/// </summary>
		static Delegate cb_read_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute on Read.
		/// </summary>
		static Delegate GetRead_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_Handler ()
		{
			// Creates the wrapped delegate once, on first use.
			if (cb_read_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_ == null)
				cb_read_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Read_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_);
			return cb_read_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_;
		}

		/// <summary>
		/// Java-to-C# path for read: borrows this and the request, calls the virtual Read, returns
		/// a new local reference.
		/// </summary>
		static IntPtr n_Read_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Receiver reference is borrowed from the Java frame.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the read request; Java null stays C# null.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IReadRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IReadRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the returned holder into a local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Read (p0));
			// A zero handle stands for a null result.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/method[@name='read' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.ReadRequest']]"
		[Register ("read", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "GetRead_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_Handler")]
		public unsafe virtual global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder Read (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IReadRequest p0)
		{
			// Single slot for the read request.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null request is sent to Java as null; the interface is cast to get the handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls Java's read and wraps the result, which takes ownership of the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("read.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for readWithPermission.
		/// </summary>
		static Delegate cb_readWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter bound to ReadWithPermission through its Register attribute.
		/// </summary>
		static Delegate GetReadWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_Landroid_app_Activity_Handler ()
		{
			// Delegate shape has an extra IntPtr for the Activity argument.
			if (cb_readWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_Landroid_app_Activity_ == null)
				cb_readWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_Landroid_app_Activity_);
			return cb_readWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-to-C# path for readWithPermission; the request and Activity are wrapped without
		/// ownership.
		/// </summary>
		static IntPtr n_ReadWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the managed receiver from the borrowed Java reference.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the read request.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IReadRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IReadRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Activity; a null reference becomes a C# null.
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Returns the override's result to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadWithPermission (p0, p1));
			// Zero means Java sees null.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/method[@name='readWithPermission' and count(parameter)=2 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.ReadRequest'] and parameter[2][@type='android.app.Activity']]"
		[Register ("readWithPermission", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest;Landroid/app/Activity;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "GetReadWithPermission_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_ReadRequest_Landroid_app_Activity_Handler")]
		public unsafe virtual global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder ReadWithPermission (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IReadRequest p0, global::Android.App.Activity p1)
		{
			// Two slots in signature order: read request, then Activity.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The interface-typed request is cast to reach its handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Activity's handle is read directly, with null passed as a Java null.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			// Invokes readWithPermission and wraps the returned holder, taking over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("readWithPermission.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$ReadRequest;Landroid/app/Activity;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for update.
		/// </summary>
		static Delegate cb_update_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_UpdateRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute on Update.
		/// </summary>
		static Delegate GetUpdate_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_UpdateRequest_Handler ()
		{
			// The delegate is created once and reused.
			if (cb_update_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_UpdateRequest_ == null)
				cb_update_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_UpdateRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_UpdateRequest_);
			return cb_update_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_UpdateRequest_;
		}

		/// <summary>
		/// Java-to-C# path for update, same shape as the other single-request callbacks.
		/// </summary>
		static IntPtr n_Update_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_UpdateRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed receiver reference.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the update request; null passes through.
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IUpdateRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IUpdateRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the returned holder to a local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Update (p0));
			// Zero here is a Java null.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataResolver.UpdateRequest']]"
		[Register ("update", "(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", "GetUpdate_Lcom_quavilor_android_sdk_healthdata_HealthDataResolver_UpdateRequest_Handler")]
		public unsafe virtual global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder Update (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.IUpdateRequest p0)
		{
			// One slot for the update request.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null request goes to Java as null; the interface cast exposes the handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls Java's update and returns a wrapper that owns the resulting local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.IHealthResultHolder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("update.(Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$UpdateRequest;)Lcom/quavilor/android/sdk/healthdata/HealthResultHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.ResultIterator']"
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$ResultIterator", DoNotGenerateAcw = true)]
		public class ResultIterator : global::Java.Lang.Object, global::Java.Util.IIterator
		{

			/// <summary>
			/// Separate member table for the nested Java class, which shadows the outer one, so
			/// lookups inside ResultIterator resolve against the iterator class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$ResultIterator", typeof (ResultIterator));

			/// <summary>
			/// JNI class reference of the nested iterator class, owned by the cached peer type.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes the iterator's own member table to the base machinery.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class boundary used to choose between virtual and non-virtual calls for managed
			/// subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() so a subclass override calling base reaches the Java next,
			/// hasNext or remove without recursing.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ResultIterator); }
			}

			/// <summary>
			/// Wraps an existing Java iterator; there is no public constructor, so instances come
			/// from Java.
			/// </summary>
			protected ResultIterator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached callback delegate for next, created lazily.
			/// </summary>
			static Delegate cb_next;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Next.
			/// </summary>
			static Delegate GetNextHandler ()
			{
				// One delegate, created the first time the runtime asks for it.
				if (cb_next == null)
					cb_next = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Next);
				return cb_next;
			}

			/// <summary>
			/// Java-to-C# path for next on a managed subclass; the Java signature returns a String,
			/// so the managed result is turned into text.
			/// </summary>
			static IntPtr n_Next (IntPtr jnienv, IntPtr native__this)
			{
				// Borrowed reference to the Java receiver.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ResultIterator __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the possibly overridden Next.
				global::Java.Lang.Object __next = __this.Next ();
				// The object's ToString() text becomes a new Java string; a null result maps to a
				// null reference.
				return JNIEnv.NewString (__next == null ? null : __next.ToString ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath interface reference: path="/api/package[@name='java.util']/interface[@name='Iterator']/method[@name='next' and count(parameter)=0]"
			[Register ("next", "()Ljava/lang/String;", "GetNextHandler")]
			public virtual unsafe global::Java.Lang.Object Next()
			{
				// Calls Java next with no arguments (null array), reads the returned String into a
				// C# string and releases the local reference, then converts that string to a
				// Java.Lang.Object, so the caller gets a new string object rather than the
				// original reference.
				return (global::Java.Lang.Object) JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("next.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached callback delegate for hasNext.
			/// </summary>
			static Delegate cb_hasNext;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute placed on the HasNext getter.
			/// </summary>
			static Delegate GetHasNextHandler ()
			{
				// The Func returns bool, matching the Java boolean return type.
				if (cb_hasNext == null)
					cb_hasNext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasNext);
				return cb_hasNext;
			}

			/// <summary>
			/// Java-to-C# path for hasNext: reads the possibly overridden property and returns it
			/// as a JNI boolean.
			/// </summary>
			static bool n_HasNext (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ResultIterator __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed value is returned as is.
				return __this.HasNext;
			}
#pragma warning restore 0169

			/// <summary>
			/// The Register attribute sits on the getter, not on the property, because the getter
			/// is what maps to the Java method.
			/// </summary>
			public virtual unsafe bool HasNext {
				[Register ("hasNext", "()Z", "GetHasNextHandler")]
				get {
					// Calls hasNext with no arguments and returns its boolean directly.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasNext.()Z", this, null);
				}
			}

			/// <summary>
			/// Cached callback delegate for remove.
			/// </summary>
			static Delegate cb_remove;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Remove.
			/// </summary>
			static Delegate GetRemoveHandler ()
			{
				// Action, not Func, because the Java method returns void.
				if (cb_remove == null)
					cb_remove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Remove);
				return cb_remove;
			}

			/// <summary>
			/// Java-to-C# path for remove; nothing is returned to Java.
			/// </summary>
			static void n_Remove (IntPtr jnienv, IntPtr native__this)
			{
				// Borrowed receiver reference.
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ResultIterator __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Any exception raised here is handled by the JNINativeWrapper delegate.
				__this.Remove ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps to Java's void remove(); whatever the Java iterator does on an unsupported
			/// remove reaches the caller through the JNI call.
			/// </summary>
			[Register ("remove", "()V", "GetRemoveHandler")]
			public virtual unsafe void Remove ()
			{
				// No arguments, so the argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.()V", this, null);
			}
		}

		[Register ("com/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction", DoNotGenerateAcw = true)]
		public abstract partial class AggregateRequestAggregateFunction : global::Java.Lang.Enum
		{
			static Delegate cb_getValue;
			static Delegate cb_toSqlLiteral;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateRequest.AggregateFunction']/method[@name='toSqlLiteral' and count(parameter)=0]"
			[Register ("toSqlLiteral", "()Ljava/lang/String;", "GetToSqlLiteralHandler")]
			public abstract string ToSqlLiteral ();

			/// <summary>
			/// Registered under the Java field name AVG; each read asks JNI for the static field's
			/// current value and wraps the returned local reference.
			/// </summary>
			[Register ("AVG")]
			public static HealthDataResolver.AggregateRequestAggregateFunction Avg {
				get {
					return global::Java.Lang.Object.GetObject<HealthDataResolver.AggregateRequestAggregateFunction> (_members.StaticFields.GetObjectValue ("AVG.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Registered under the Java field name COUNT and read the same way as Avg, on each
			/// access.
			/// </summary>
			[Register ("COUNT")]
			public static HealthDataResolver.AggregateRequestAggregateFunction Count {
				get {
					return global::Java.Lang.Object.GetObject<HealthDataResolver.AggregateRequestAggregateFunction> (_members.StaticFields.GetObjectValue ("COUNT.Lcom/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateRequest$AggregateFunction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
