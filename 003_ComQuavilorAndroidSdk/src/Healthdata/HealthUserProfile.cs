/*
 * Exposes a Java health user-profile class to C#. Each read-only property forwards to the matching
 * Java getter over JNI and turns the returned value or reference into a managed string, int, float
 * or Bitmap. The static _members table, keyed by the Java class name, resolves and caches method
 * IDs for every call, including the static GetProfile lookup. The paired n_ callbacks and their
 * cached handler delegates work in the other direction, so Java code calling a getter on a managed
 * subclass reaches the C# override. There is no public constructor; wrappers are built around
 * existing Java references through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {
    [global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/healthdata/HealthUserProfile", DoNotGenerateAcw=true)]
    public class HealthUserProfile : global::Java.Lang.Object
    {

        /// <summary>
        /// Integer gender codes to compare against Gender: 0 unknown, 1 male, 2 female.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("GENDER_FEMALE")]
        public /* constants */ const int GenderFemale = 2;
        [global::Android.Runtime.RegisterAttribute ("GENDER_MALE")]
        public /* constants */ const int GenderMale = 1;
        [global::Android.Runtime.RegisterAttribute ("GENDER_UNKNOWN")]
        public /* constants */ const int GenderUnknown = 0;
        /// <summary>
        /// String keys naming profile fields, mirrored from the Java constants of the same
        /// registered names; nothing in this class reads them, and the user-name key is "name"
        /// rather than "user_name".
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("USER_PROFILE_KEY_BIRTH_DATE")]
        public /* constants */ const string UserProfileKeyBirthDate = "birth_date";
        [global::Android.Runtime.RegisterAttribute ("USER_PROFILE_KEY_GENDER")]
        public /* constants */ const string UserProfileKeyGender = "gender";
        [global::Android.Runtime.RegisterAttribute ("USER_PROFILE_KEY_HEIGHT")]
        public /* constants */ const string UserProfileKeyHeight = "height";
        [global::Android.Runtime.RegisterAttribute ("USER_PROFILE_KEY_IMAGE")]
        public /* constants */ const string UserProfileKeyImage = "image";
        [global::Android.Runtime.RegisterAttribute ("USER_PROFILE_KEY_USER_ID")]
        public /* constants */ const string UserProfileKeyUserId = "user_id";
        [global::Android.Runtime.RegisterAttribute ("USER_PROFILE_KEY_USER_NAME")]
        public /* constants */ const string UserProfileKeyUserName = "name";
        [global::Android.Runtime.RegisterAttribute ("USER_PROFILE_KEY_WEIGHT")]
        public /* constants */ const string UserProfileKeyWeight = "weight";

        /// <summary>
        /// Cached callback delegate for getBirthDate; it stays null until GetGetBirthDateHandler
        /// first runs, and every later request reuses it.
        /// </summary>
        static Delegate cb_getBirthDate;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on BirthDate; the runtime asks for it when a
        /// managed subclass overrides the getter and Java needs a native entry point.
        /// </summary>
        static Delegate GetGetBirthDateHandler ()
#pragma warning restore 0169
        {
            if (cb_getBirthDate == null)
                cb_getBirthDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBirthDate);
            return cb_getBirthDate;
        }

        /// <summary>
        /// Runs when Java calls getBirthDate on a managed object. DoNotTransfer is used because the
        /// JNI caller still owns native__this. The returned handle is a new local string reference
        /// that Java receives.
        /// </summary>
        static IntPtr n_GetBirthDate (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.BirthDate);
        }

        public virtual unsafe string BirthDate {
            [global::Android.Runtime.Register ("getBirthDate", "()Ljava/lang/String;", "GetGetBirthDateHandler")]
            get {
                const string __id = "getBirthDate.()Ljava/lang/String;";

                // When this object's runtime type is exactly HealthUserProfile the call dispatches
                // virtually; for a managed subclass it calls the Java implementation
                // non-virtually, so a base call from an override cannot loop back into the
                // override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the local reference to GetString, which releases it after
                // copying the text, so repeated reads do not accumulate local references.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for getGender, created on first request.
        /// </summary>
        static Delegate cb_getGender;
#pragma warning disable 0169
        static Delegate GetGetGenderHandler ()
#pragma warning restore 0169
        {
            if (cb_getGender == null)
                cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGender);
            return cb_getGender;
        }

        /// <summary>
        /// Returns the managed Gender directly; an int crosses JNI as a plain value, so no
        /// reference is created.
        /// </summary>
        static int n_GetGender (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Gender;
        }

        public virtual unsafe int Gender {
            [global::Android.Runtime.Register ("getGender", "()I", "GetGetGenderHandler")]
            get {
                const string __id = "getGender.()I";

                // A primitive result needs no handle conversion and is returned as is.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for getHeight, created on first request.
        /// </summary>
        static Delegate cb_getHeight;
#pragma warning disable 0169
        static Delegate GetGetHeightHandler ()
#pragma warning restore 0169
        {
            if (cb_getHeight == null)
                cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHeight);
            return cb_getHeight;
        }

        /// <summary>
        /// Java float maps to C# float, so the value passes through unchanged.
        /// </summary>
        static float n_GetHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Height;
        }

        public virtual unsafe float Height {
            [global::Android.Runtime.Register ("getHeight", "()F", "GetGetHeightHandler")]
            get {
                const string __id = "getHeight.()F";

                // Signature "()F" selects the single-precision invoke; no units are applied here.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
                return __rm;
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for getImage, created on first request.
        /// </summary>
        static Delegate cb_getImage;
#pragma warning disable 0169
        [global::System.Obsolete]
        static Delegate GetGetImageHandler ()
#pragma warning restore 0169
        {
            if (cb_getImage == null)
                cb_getImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImage);
            return cb_getImage;
        }

        /// <summary>
        /// Returns a new local reference to the Java peer of the managed Bitmap, which Java then
        /// owns.
        /// </summary>
        [global::System.Obsolete]
        static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Image);
        }

        /// <summary>
        /// Marked obsolete on the C# side as well, so callers get a compiler warning.
        /// </summary>
        [global::System.Obsolete ("deprecated")]
        public virtual unsafe global::Android.Graphics.Bitmap Image {
            [global::Android.Runtime.Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler")]
            get {
                const string __id = "getImage.()Landroid/graphics/Bitmap;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the returned Bitmap reference, taking ownership of the local reference in
                // the same way as the string getters.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for getUserId, created on first request.
        /// </summary>
        static Delegate cb_getUserId;
#pragma warning disable 0169
        [global::System.Obsolete]
        static Delegate GetGetUserIdHandler ()
#pragma warning restore 0169
        {
            if (cb_getUserId == null)
                cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserId);
            return cb_getUserId;
        }

        [global::System.Obsolete]
        static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.UserId);
        }

        /// <summary>
        /// Also marked obsolete, so callers get a compiler warning.
        /// </summary>
        [global::System.Obsolete ("deprecated")]
        public virtual unsafe string UserId {
            [global::Android.Runtime.Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
            get {
                const string __id = "getUserId.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for getUserName, created on first request.
        /// </summary>
        static Delegate cb_getUserName;
#pragma warning disable 0169
        static Delegate GetGetUserNameHandler ()
#pragma warning restore 0169
        {
            if (cb_getUserName == null)
                cb_getUserName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserName);
            return cb_getUserName;
        }

        static IntPtr n_GetUserName (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.UserName);
        }

        public virtual unsafe string UserName {
            [global::Android.Runtime.Register ("getUserName", "()Ljava/lang/String;", "GetGetUserNameHandler")]
            get {
                const string __id = "getUserName.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for getWeight, created on first request.
        /// </summary>
        static Delegate cb_getWeight;
#pragma warning disable 0169
        static Delegate GetGetWeightHandler ()
#pragma warning restore 0169
        {
            if (cb_getWeight == null)
                cb_getWeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetWeight);
            return cb_getWeight;
        }

        /// <summary>
        /// Like n_GetHeight, returns the managed float unchanged.
        /// </summary>
        static float n_GetWeight (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Weight;
        }

        public virtual unsafe float Weight {
            [global::Android.Runtime.Register ("getWeight", "()F", "GetGetWeightHandler")]
            get {
                const string __id = "getWeight.()F";

                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Static, so it has an empty connector and no callback: a static method cannot be
        /// overridden from a managed subclass.
        /// </summary>
        [global::Android.Runtime.Register ("getProfile", "(Lcom/quavilor/android/sdk/healthdata/HealthDataStore;)Lcom/quavilor/android/sdk/healthdata/HealthUserProfile;", "")]
        public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile GetProfile (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataStore p0)
        {
            const string __id = "getProfile.(Lcom/quavilor/android/sdk/healthdata/HealthDataStore;)Lcom/quavilor/android/sdk/healthdata/HealthUserProfile;";
            // One argument slot on the stack; it is valid only for the duration of this call.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null store is passed as a null JNI reference rather than failing here; how the
            // Java method handles that is decided on the Java side.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // Wraps the returned profile reference and takes ownership of the local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthUserProfile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Per-class table shared by all instances and static calls; it caches method IDs by the
        /// "name.signature" strings used in each member.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthUserProfile", typeof (HealthUserProfile));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        /// <summary>
        /// Java class handle used by the base Object machinery to decide how calls on this type are
        /// dispatched.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass; the runtime compares it with an instance's
        /// actual type to tell a plain wrapper from a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Raw Java class handle, available to other code in this assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Used by GetObject to wrap an existing Java reference; transfer states whether the
        /// wrapper takes ownership of javaReference.
        /// </summary>
        protected HealthUserProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
