/*
 * Exposes a Java aggregate-result object to .NET over JNI. The constructors create the Java object
 * and bind this managed peer to it. DataType, ResultCursor, Close and Iterator each call the Java
 * method of the same name through the shared _members lookup. Each of those members also has a
 * lazily cached callback delegate and an n_ method, so a Java call on an object whose peer is a
 * managed subclass reaches the managed override. Handles returned by Java arrive as local
 * references that the wrappers take over, and argument handles built here are released once the
 * call returns.
 */
#pragma warning disable 1591

namespace Com.Quavilor.Android.Sdk.Healthdata
{
	public partial class HealthDataResolver
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateResult']"
		public partial class AggregateResult : global::Com.Quavilor.Android.Sdk.Healthdata.HealthResultHolderBaseResult, global::Java.IO.ICloseable, global::Java.Lang.IIterable
		{
			/// <summary>
			/// Resolves and caches JNI method IDs for the Java class named here. Every call in this
			/// class looks members up through it by "name.signature", so a signature string that
			/// does not match the Java declaration fails only at run time.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataResolver$AggregateResult", typeof (AggregateResult));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateResult']/constructor[@name='HealthDataResolver.AggregateResult' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.quavilor.android.sdk.internal.database.BulkCursorDescriptor']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", "")]
			public unsafe AggregateResult (string p0, int p1, global::Com.Quavilor.Android.Sdk.Internal.Database.BulkCursorDescriptor p2) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when the Java side created the object and is activating
				// this managed peer. Returning here avoids building a second Java instance.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// The string becomes a JNI local reference. The finally block releases it even if
				// construction throws.
				global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					// Slots follow the JNI signature order (String, int, descriptor). A null
					// descriptor is sent as a zero handle, which Java receives as null.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					// Start allocates the Java object, SetHandle binds it to this peer and takes
					// over the local reference, and only then does Finish run the Java
					// constructor. Binding first means virtual calls made inside the Java
					// constructor already find this managed object.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Uses the same creation sequence as the three-argument constructor, with a two-slot
			/// array matching the (String, descriptor) signature.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", "")]
			public unsafe AggregateResult (string p0, global::Com.Quavilor.Android.Sdk.Internal.Database.BulkCursorDescriptor p1) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/quavilor/android/sdk/internal/database/BulkCursorDescriptor;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Each delegate is created at most once and then reused. Each stays null until the
			/// runtime first asks for that method's handler.
			/// </summary>
			static global::System.Delegate cb_getDataType, cb_getResultCursor, cb_close, cb_iterator;
#pragma warning disable 0169
			/// <summary>
			/// Named as the handler in the Register attribute on DataType. The runtime calls it
			/// when a managed subclass is registered, so Java can reach the override through
			/// n_GetDataType.
			/// </summary>
			static global::System.Delegate GetGetDataTypeHandler ()
			{
				if (cb_getDataType == null)
					cb_getDataType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetDataType);
				return cb_getDataType;
			}

			/// <summary>
			/// Java keeps ownership of the reference it passes, so the peer is looked up with
			/// DoNotTransfer. The managed string result becomes a new Java string handle for the
			/// return.
			/// </summary>
			static global::System.IntPtr n_GetDataType (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateResult __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.NewString (__this.DataType);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateResult']/method[@name='getDataType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDataType", "()Ljava/lang/String;", "GetGetDataTypeHandler")]
			public virtual unsafe string DataType {
				get {
					const string __id = "getDataType.()Ljava/lang/String;";
					try {
						// The key joins the method name with its JNI signature. GetString converts
						// the returned local reference and, through TransferLocalRef, releases it.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			static global::System.Delegate GetGetResultCursorHandler ()
			{
				if (cb_getResultCursor == null)
					cb_getResultCursor = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetResultCursor);
				return cb_getResultCursor;
			}

			static global::System.IntPtr n_GetResultCursor (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateResult __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Hands Java a fresh local reference to the cursor's Java object, built from
				// whatever the managed property returns.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ResultCursor);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateResult']/method[@name='getResultCursor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResultCursor", "()Landroid/database/Cursor;", "GetGetResultCursorHandler")]
			public virtual unsafe global::Android.Database.ICursor ResultCursor {
				get {
					const string __id = "getResultCursor.()Landroid/database/Cursor;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the Java cursor as ICursor; the wrapper takes ownership of the
						// returned local reference.
						return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			static global::System.Delegate GetCloseHandler ()
			{
				if (cb_close == null)
					cb_close = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr>) n_Close);
				return cb_close;
			}

			static void n_Close (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateResult __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Calls the virtual Close, which runs either a managed override or the Java close
				// method.
				__this.Close ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateResult']/method[@name='close' and count(parameter)=0]"
			[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
			public virtual unsafe void Close ()
			{
				const string __id = "close.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

#pragma warning disable 0169
			static global::System.Delegate GetIteratorHandler ()
			{
				if (cb_iterator == null)
					cb_iterator = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Iterator);
				return cb_iterator;
			}

			static global::System.IntPtr n_Iterator (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateResult __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataResolver.AggregateResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Mirrors n_GetResultCursor: the managed iterator goes back to Java as a local
				// reference.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Iterator ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataResolver.AggregateResult']/method[@name='iterator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
			public virtual unsafe global::Java.Util.IIterator Iterator ()
			{
				const string __id = "iterator.()Ljava/util/Iterator;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java iterator as IIterator and takes over its local reference.
					// Iteration then runs against the Java object through that wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
#pragma warning restore 1591
