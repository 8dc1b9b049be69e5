/*
 * Exposes the string keys and integer codes of a Java health-data class to C# through the
 * Xamarin.Android binding layer in Android.Runtime and Java.Interop. HealthConstants is a thin
 * Java peer: the static JniPeerMembers tells the runtime which Java class it stands for, and the
 * public constructor creates a Java instance in three ordered JNI steps. Each nested abstract type
 * groups the keys of one data type: a HealthDataType name, field keys such as start_time or
 * datauuid, and for some types integer codes for enumerated values. Each group has an Obsolete
 * twin ending in Consts that derives from it, so any use of the old name is a compile error naming
 * the new type. Every value is a C# const, so callers read it without any JNI call and get the
 * text inlined at build time.
 */
using Android.Runtime;
using System;
using System.Linq;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata
{
    /// <summary>
    /// DoNotGenerateAcw = true stops the Xamarin.Android build from emitting a Java callable
    /// wrapper for this type, because the Java class named here is expected to exist already in the
    /// bound library. The JNI name must match that Java class exactly, or the class lookup done
    /// through _members fails the first time the handle is needed.
    /// </summary>
    [Register("com/quavilor/android/sdk/healthdata/HealthConstants", DoNotGenerateAcw = true)]
    public sealed class HealthConstants : Java.Lang.Object
    {
        /// <summary>
        /// The only constant declared directly on HealthConstants; the nested groups carry their
        /// own HealthDataType names in the same dotted form. Like every const, its text is copied
        /// into calling assemblies when they are built, so a change here reaches callers only after
        /// they are rebuilt against this assembly.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("USER_PROFILE_DATA_TYPE")]
        public const string UserProfileDataType = "com.quavilor.health.user_profile";

        /// <summary>
        /// Per-type JNI metadata pairing the Java class name with this managed type. Being static
        /// and readonly, it is created once when HealthConstants is first initialised; the
        /// properties below and the public constructor all read this one instance, so method IDs
        /// and the class handle are looked up once and shared.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/quavilor/android/sdk/healthdata/HealthConstants", typeof(HealthConstants));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the peer type held in _members. It is
        /// internal, so only code in this assembly can reach it; the handle is owned by _members,
        /// and callers use it for JNI calls without releasing it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared static _members rather than building a new object, so field and
        /// method lookups made through any HealthConstants instance resolve against the same cached
        /// Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Java.Lang.Object compares against the threshold class and type to decide whether a bound
        /// call may go straight to the Java method or must dispatch virtually because a managed
        /// subclass sits below the bound type; here the threshold is the HealthConstants class
        /// itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed side of the threshold pair, also taken from _members, so ThresholdClass and
        /// ThresholdType describe the same type; if they named different types, the virtual versus
        /// non-virtual choice would be made against mismatched classes.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wrapping constructor for a Java HealthConstants object that already exists. No Java
        /// object is created here; transfer tells the base class whether this wrapper takes over
        /// the given JNI reference or only refers to it, and the base constructor applies that
        /// choice.
        /// </summary>
        internal HealthConstants(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Creates a new Java HealthConstants through its no-argument constructor, whose JNI
        /// signature is ()V. The base call receives IntPtr.Zero with DoNotTransfer, so on entry to
        /// the body the wrapper normally has no Java object and the steps below create one.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe HealthConstants() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this wrapper before the
            // body runs; creating another would replace that binding and leave the first Java
            // object without its managed peer, so the constructor returns at once.
            if (Handle != IntPtr.Zero)
                return;

            // First of three ordered steps. StartCreateInstance allocates a Java object for the
            // class that matches GetType() and returns a local JNI reference to it; the null
            // argument list matches the empty ()V signature.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Binds the new reference to this wrapper before the Java constructor runs.
            // TransferLocalRef hands ownership of the local reference to the wrapper, which keeps
            // a lasting reference and releases the local one, so nothing else may free reference
            // afterwards.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java ()V constructor on the object bound by SetHandle. It has to follow
            // SetHandle: if the Java constructor calls back into managed code, the callback must
            // find this wrapper already attached to the Java object.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// <para>The G/L value of the albumin. </para>
        /// </summary>
        [global::Android.Runtime.Register("com/quavilor/android/sdk/healthdata/HealthConstants$Albumin", DoNotGenerateAcw = true)]
        public abstract class Albumin : Java.Lang.Object
        {
            /// <summary>
            /// <para>Albumin in protein </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("AlbuminName")]
            public const string AlbuminName = "albumin";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.albumin";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// From here to the end of the group come the six keys that Common also declares, with
            /// identical strings. Albumin derives only from Java.Lang.Object, not from Common or
            /// DiscreteMeasurement, so the keys are repeated rather than inherited, and a change to
            /// one of these strings must be made in Common and in every group that repeats it, or
            /// the copies will disagree.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            /// <summary>
            /// The C# name is Uuid but the key text is datauuid, and DeviceUuid above is deviceuuid
            /// without an underscore; code that built keys by lower-casing the C# names would get
            /// both wrong, so read them through these constants.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Internal and parameterless, so code outside this assembly can neither create nor
            /// subclass Albumin and uses it only as a holder of constants. Its value key albumin
            /// equals the last segment of HealthDataType, and beside it sit start_time, time_offset
            /// and the six common keys, with no end_time key.
            /// </summary>
            internal Albumin() { }
        }

        /// <summary>
        /// <para>The G/L value of the albumin. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Albumin", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Albumin' type. This type will be removed in a future release.", true)]
        public abstract class AlbuminConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Albumin
        {
            /// <summary>
            /// A private constructor in an abstract class means no instance can exist and no type
            /// outside AlbuminConsts can derive from it. The second Obsolete argument, true, turns
            /// every reference to AlbuminConsts into a compile error naming Albumin, and Register
            /// points both names at the same Java class.
            /// </summary>
            private AlbuminConsts() { }
        }

        /// <summary>
        /// <para>The enzyme levels in the blood include Alanine transaminase (ALT), Aspartate transaminase (AST), Blood glucose, HbA1c, and Total cholesterol. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Alp", DoNotGenerateAcw = true)]
        public abstract class Alp : Java.Lang.Object
        {
            /// <summary>
            /// <para>Alkaline Phosphatase </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("AlpName")]
            public const string AlpName = "alp";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.alp";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block, repeated here in full because Alp derives from Java.Lang.Object
            /// directly; the strings must stay equal to those in Common for key lookups through
            /// either name to match.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Same key layout as Albumin: the value key alp equals the HealthDataType suffix, plus
            /// start_time, time_offset and the common keys. Code that handles the time and common
            /// keys for one single-value lab group can therefore use the same strings for this one.
            /// Internal constructor keeps instances and subclasses inside this assembly.
            /// </summary>
            internal Alp() { }
        }

        /// <summary>
        /// <para>The enzyme levels in the blood include Alanine transaminase (ALT), Aspartate transaminase (AST), Blood glucose, HbA1c, and Total cholesterol. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Alp", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Alp' type. This type will be removed in a future release.", true)]
        public abstract class AlpConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Alp
        {
            /// <summary>
            /// AlpConsts inherits all constants of Alp, so AlpConsts.HealthDataType would resolve
            /// to the same string, but the Obsolete error makes that expression fail to compile;
            /// rewriting it as Alp.HealthDataType changes no value at run time.
            /// </summary>
            private AlpConsts() { }
        }

        /// <summary>
        /// <para>The enzyme levels in the blood include Alanine transaminase (ALT), Aspartate transaminase (AST), Blood glucose, HbA1c, and Total cholesterol. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Alt", DoNotGenerateAcw = true)]
        public abstract class Alt : Java.Lang.Object
        {
            /// <summary>
            /// <para>Alanine transaminase </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("AltName")]
            public const string AltName = "alt";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.alt";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// CreateTime and the five keys after it repeat Common's strings exactly; nothing links
            /// the copies, so an edit to any of these strings has to be repeated in Common and in
            /// each group.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key alt equals the HealthDataType suffix, as alp does for Alp and ast for Ast;
            /// these three groups differ only in that text, so HealthDataType is what tells their
            /// records apart. The internal constructor stops other assemblies from creating or
            /// deriving from Alt.
            /// </summary>
            internal Alt() { }
        }

        /// <summary>
        /// <para>The enzyme levels in the blood include Alanine transaminase (ALT), Aspartate transaminase (AST), Blood glucose, HbA1c, and Total cholesterol. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Alt", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Alt' type. This type will be removed in a future release.", true)]
        public abstract class AltConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Alt
        {
            /// <summary>
            /// With only a private constructor, AltConsts cannot be instantiated and no outside
            /// type can derive from it. Register names the same Java class as Alt, so the runtime
            /// sees one Java type behind both C# names.
            /// </summary>
            private AltConsts() { }
        }


        /// <summary>
        /// <para>Represents a single temperature measurement taken outside of the human body. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$AmbientTemperature", DoNotGenerateAcw = true)]
        public abstract class AmbientTemperature : Java.Lang.Object
        {
            /// <summary>
            /// Accuracy, Altitude, Latitude and Longitude carry the same strings in UvExposure, so
            /// code that reads position data can use one set of key strings for both types.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("ACCURACY")]
            public const string Accuracy = "accuracy";
            [global::Android.Runtime.RegisterAttribute("ALTITUDE")]
            public const string Altitude = "altitude";
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.ambient_temperature";
            [global::Android.Runtime.RegisterAttribute("HUMIDITY")]
            public const string Humidity = "humidity";
            [global::Android.Runtime.RegisterAttribute("LATITUDE")]
            public const string Latitude = "latitude";
            [global::Android.Runtime.RegisterAttribute("LONGITUDE")]
            public const string Longitude = "longitude";
            /// <summary>
            /// The value key is temperature, not the HealthDataType suffix ambient_temperature.
            /// BodyTemperature uses the same temperature key, so which kind of temperature a value
            /// holds comes from HealthDataType, never from the key.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TEMPERATURE")]
            public const string Temperature = "temperature";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Besides temperature and the four position keys, this group adds humidity and
            /// comment, with start_time and time_offset but no end_time. The internal constructor
            /// leaves only the constants usable outside this assembly.
            /// </summary>
            internal AmbientTemperature() { }
        }

        /// <summary>
        /// <para>Represents a single temperature measurement taken outside of the human body. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$AmbientTemperature", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'AmbientTemperature' type. This type will be removed in a future release.", true)]
        public abstract class AmbientTemperatureConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.AmbientTemperature
        {
            /// <summary>
            /// Obsolete with the error flag set: code that still names AmbientTemperatureConsts
            /// stops compiling, and the message points to AmbientTemperature, which holds the same
            /// constants that this type would inherit.
            /// </summary>
            private AmbientTemperatureConsts() { }
        }

        /// <summary>
        /// <para>The level of amylase. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Amylase", DoNotGenerateAcw = true)]
        public abstract class Amylase : Java.Lang.Object
        {
            /// <summary>
            /// <para>amylase </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("AmylaseName")]
            public const string AmylaseName = "amylase";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.amylase";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Single value key amylase, equal to the HealthDataType suffix, plus start_time,
            /// time_offset and the six common keys. Internal constructor: outside this assembly
            /// Amylase serves only as a holder of constants.
            /// </summary>
            internal Amylase() { }
        }

        /// <summary>
        /// <para>The level of amylase. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Amylase", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Amylase' type. This type will be removed in a future release.", true)]
        public abstract class AmylaseConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Amylase
        {
            /// <summary>
            /// AmylaseConsts adds no members of its own; its only effect on callers is a compile
            /// error naming Amylase. The private constructor rules out instances and subclasses
            /// declared outside it.
            /// </summary>
            private AmylaseConsts() { }
        }


        /// <summary>
        /// <para>The enzyme levels in the blood include Alanine transaminase (ALT), Aspartate transaminase (AST), Blood glucose, HbA1c, and Total cholesterol. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Ast", DoNotGenerateAcw = true)]
        public abstract class Ast : Java.Lang.Object
        {
            /// <summary>
            /// <para>Aspartate transaminase </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("AstName")]
            public const string AstName = "ast";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.ast";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// The common key block restarts here with create_time; code that reads a key through
            /// Ast and through Common gets the same text only while these copies agree with Common.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key ast equals the HealthDataType suffix, matching the pattern of Alp and Alt.
            /// Internal constructor keeps creation and derivation inside this assembly.
            /// </summary>
            internal Ast() { }
        }

        /// <summary>
        /// <para>The enzyme levels in the blood include Alanine transaminase (ALT), Aspartate transaminase (AST), Blood glucose, HbA1c, and Total cholesterol. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Ast", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Ast' type. This type will be removed in a future release.", true)]
        public abstract class AstConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Ast
        {
            /// <summary>
            /// The private constructor is the only constructor, so no type outside AstConsts can
            /// derive from it, and the Obsolete error blocks every other use at compile time.
            /// </summary>
            private AstConsts() { }
        }

        /// <summary>
        /// <para>Represents blood glucose.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$BloodGlucose", DoNotGenerateAcw = true)]
        public abstract class BloodGlucose : Java.Lang.Object
        {
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            /// <summary>
            /// Key of the glucose reading itself. Unlike the single-value lab groups, it differs
            /// from the HealthDataType suffix blood_glucose, so code that derives the value key
            /// from the type name would look under the wrong key.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("GLUCOSE")]
            public const string Glucose = "glucose";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.blood_glucose";
            /// <summary>
            /// meal_time and meal_type are two separate keys; the integer codes below belong to
            /// meal_type, and this group declares no codes for meal_time.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MEAL_TIME")]
            public const string MealTime = "meal_time";
            /// <summary>
            /// meal_type takes an int from the 80001 to 80013 range declared below. FoodIntake and
            /// Nutrition use the same key string with codes 100001 to 100006, so a value such as
            /// 100001 checked against these constants matches none of them; which code set applies
            /// follows from the record's HealthDataType.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE")]
            public const string MealType = "meal_type";
            /// <summary>
            /// Marked Obsolete without the error flag, so using it compiles with a warning only.
            /// Its code 80009 sits between after dinner 80008 and after snack 80010, and no other
            /// constant in this group uses it.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_AFTER_BEDTIME")]
            [global::System.Obsolete("deprecated")]
            public const int MealTypeAfterBedtime = 80009;
            /// <summary>
            /// The codes are not in reading order: fasting is 80001 and after meal 80002, before
            /// and after breakfast 80003 and 80004, lunch 80005 and 80006, dinner 80007 and 80008,
            /// then before meal 80011 and general 80012. Compare a stored meal_type against the
            /// named constants, not against ranges or ordering.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_AFTER_BREAKFAST")]
            public const int MealTypeAfterBreakfast = 80004;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_AFTER_DINNER")]
            public const int MealTypeAfterDinner = 80008;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_AFTER_LUNCH")]
            public const int MealTypeAfterLunch = 80006;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_AFTER_MEAL")]
            public const int MealTypeAfterMeal = 80002;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_AFTER_SNACK")]
            public const int MealTypeAfterSnack = 80010;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_BEFORE_BREAKFAST")]
            public const int MealTypeBeforeBreakfast = 80003;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_BEFORE_DINNER")]
            public const int MealTypeBeforeDinner = 80007;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_BEFORE_LUNCH")]
            public const int MealTypeBeforeLunch = 80005;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_BEFORE_MEAL")]
            public const int MealTypeBeforeMeal = 80011;
            /// <summary>
            /// Before sleep is 80013, the highest meal type code here; the obsolete after-bedtime
            /// code 80009 is a different value, so records marked with either stay distinguishable.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_BEFORE_SLEEP")]
            public const int MealTypeBeforeSleep = 80013;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_FASTING")]
            public const int MealTypeFasting = 80001;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_GENERAL")]
            public const int MealTypeGeneral = 80012;
            /// <summary>
            /// measurement_type and sample_source_type are separate keys whose code sets overlap:
            /// 90001 means whole blood under measurement_type but venous under sample_source_type,
            /// and 90002 means plasma under one and capillary under the other. Always interpret a
            /// code together with the key it was read from.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MEASUREMENT_TYPE")]
            public const string MeasurementType = "measurement_type";
            /// <summary>
            /// -1 is the not-defined value for measurement_type; SampleSourceTypeNotDefined below
            /// uses the same -1, so a single check against -1 serves either key.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MEASUREMENT_TYPE_NOT_DEFINED")]
            public const int MeasurementTypeNotDefined = -1;
            [global::Android.Runtime.RegisterAttribute("MEASUREMENT_TYPE_PLASMA")]
            public const int MeasurementTypePlasma = 90002;
            /// <summary>
            /// Serum, 90003, has no counterpart in the sample source set, which stops at 90002, so
            /// a sample_source_type of 90003 matches none of the constants in this group.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MEASUREMENT_TYPE_SERUM")]
            public const int MeasurementTypeSerum = 90003;
            [global::Android.Runtime.RegisterAttribute("MEASUREMENT_TYPE_WHOLE_BLOOD")]
            public const int MeasurementTypeWholeBlood = 90001;
            [global::Android.Runtime.RegisterAttribute("SAMPLE_SOURCE_TYPE")]
            public const string SampleSourceType = "sample_source_type";
            /// <summary>
            /// Capillary 90002 and venous 90001 reuse the numbers of plasma and whole blood; a
            /// single switch with case labels from both sets would not compile, because C# rejects
            /// duplicate case values.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("SAMPLE_SOURCE_TYPE_CAPILLARY")]
            public const int SampleSourceTypeCapillary = 90002;
            [global::Android.Runtime.RegisterAttribute("SAMPLE_SOURCE_TYPE_NOT_DEFINED")]
            public const int SampleSourceTypeNotDefined = -1;
            [global::Android.Runtime.RegisterAttribute("SAMPLE_SOURCE_TYPE_VENOUS")]
            public const int SampleSourceTypeVenous = 90001;
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Glucose plus meal, measurement and sample-source settings, each setting stored as an
            /// int under its own key, with start_time and time_offset and no end_time. The internal
            /// constructor makes BloodGlucose a constant holder for code outside this assembly.
            /// </summary>
            internal BloodGlucose() { }
        }

        /// <summary>
        /// <para>Represents blood glucose.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$BloodGlucose", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'BloodGlucose' type. This type will be removed in a future release.", true)]
        public abstract class BloodGlucoseConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.BloodGlucose
        {
            /// <summary>
            /// Inherits every code above, including the obsolete MealTypeAfterBedtime, but the
            /// type-level Obsolete error blocks any use of BloodGlucoseConsts before the
            /// member-level warning could apply.
            /// </summary>
            private BloodGlucoseConsts() { }
        }

        /// <summary>
        /// <para>Represents a single blood pressure measurement.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$BloodPressure", DoNotGenerateAcw = true)]
        public abstract class BloodPressure : Java.Lang.Object
        {
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            /// <summary>
            /// diastolic, systolic, mean and pulse are four keys of one record, so a single blood
            /// pressure entry carries them side by side under one datauuid.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("DIASTOLIC")]
            public const string Diastolic = "diastolic";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.blood_pressure";
            [global::Android.Runtime.RegisterAttribute("MEAN")]
            public const string Mean = "mean";
            /// <summary>
            /// Pulse is stored under the key pulse here, while HeartRate and OxygenSaturation use
            /// heart_rate; code gathering pulse values across types must map each type to its own
            /// key.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PULSE")]
            public const string Pulse = "pulse";
            [global::Android.Runtime.RegisterAttribute("SYSTOLIC")]
            public const string Systolic = "systolic";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// The type-specific keys are comment, diastolic, mean, pulse and systolic, with
            /// start_time and time_offset and no end_time. Internal constructor: constants only
            /// from outside this assembly.
            /// </summary>
            internal BloodPressure() { }
        }

        /// <summary>
        /// <para>Represents a single blood pressure measurement.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$BloodPressure", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'BloodPressure' type. This type will be removed in a future release.", true)]
        public abstract class BloodPressureConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.BloodPressure
        {
            /// <summary>
            /// Registered against the same Java class as BloodPressure, so binding metadata names
            /// one Java type for both, while the Obsolete error redirects every caller to
            /// BloodPressure at compile time.
            /// </summary>
            private BloodPressureConsts() { }
        }

        /// <summary>
        /// <para>Represents the weight from the body fat mass.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$BodyFat", DoNotGenerateAcw = true)]
        public abstract class BodyFat : Java.Lang.Object
        {
            /// <summary>
            /// <para>Body Fat </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("BodyFatName")]
            public const string BodyFatName = "body_fat";
            /// <summary>
            /// HealthDataType ends in body_fat, the same text as BodyFatName above and as
            /// Weight.BodyFat, so the key alone does not tell a BodyFat record from a Weight record
            /// that stores body fat.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.body_fat";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// BodyFatName, start_time, time_offset and the common keys make up the group. The
            /// internal constructor permits no instances or subclasses outside this assembly.
            /// </summary>
            internal BodyFat() { }
        }

        /// <summary>
        /// <para>Represents the weight from the body fat mass.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$BodyFat", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'BodyFat' type. This type will be removed in a future release.", true)]
        public abstract class BodyFatConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.BodyFat
        {
            /// <summary>
            /// No members of its own; the Obsolete error makes BodyFatConsts unusable, and any
            /// constant reached through it would be the BodyFat value anyway.
            /// </summary>
            private BodyFatConsts() { }
        }


        /// <summary>
        /// <para>Represents the weight from the body muscle mass.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$BodyMuscle", DoNotGenerateAcw = true)]
        public abstract class BodyMuscle : Java.Lang.Object
        {
            /// <summary>
            /// <para> Body Muscle </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("BodyMuscleName")]
            public const string BodyMuscleName = "body_muscle";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.body_muscle";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block, repeated rather than inherited because BodyMuscle derives straight
            /// from Java.Lang.Object.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key body_muscle equals the HealthDataType suffix. Weight declares muscle_mass
            /// and skeletal_muscle, which are different strings, so a body_muscle reading and the
            /// Weight muscle fields are never found under one key.
            /// </summary>
            internal BodyMuscle() { }
        }

        /// <summary>
        /// <para>Represents the weight from the body muscle mass.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$BodyMuscle", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'BodyMuscle' type. This type will be removed in a future release.", true)]
        public abstract class BodyMuscleConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.BodyMuscle
        {
            /// <summary>
            /// Private constructor plus compile-time Obsolete error: BodyMuscleConsts cannot be
            /// created, extended from outside or referenced.
            /// </summary>
            private BodyMuscleConsts() { }
        }


        /// <summary>
        /// <para>Represents body temperature</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$BodyTemperature", DoNotGenerateAcw = true)]
        public abstract class BodyTemperature : Java.Lang.Object
        {
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.body_temperature";
            /// <summary>
            /// The value key is temperature, the same string AmbientTemperature uses; only
            /// HealthDataType separates body readings from ambient ones.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TEMPERATURE")]
            public const string Temperature = "temperature";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// comment and temperature are the only type-specific keys, and timing is start_time
            /// and time_offset without end_time. Internal constructor: a constant holder only.
            /// </summary>
            internal BodyTemperature() { }
        }

        /// <summary>
        /// <para>Represents body temperature</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$BodyTemperature", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'BodyTemperature' type. This type will be removed in a future release.", true)]
        public abstract class BodyTemperatureConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.BodyTemperature
        {
            /// <summary>
            /// Compile-time redirect to BodyTemperature; with only a private constructor there is
            /// no way to create or extend it.
            /// </summary>
            private BodyTemperatureConsts() { }
        }

        /// <summary>
        /// <para>The level of nitrogen in the blood urea. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Bun", DoNotGenerateAcw = true)]
        public abstract class Bun : Java.Lang.Object
        {
            /// <summary>
            /// <para>Blood Urea Nitrogen </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("BunName")]
            public const string BunName = "bun";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.bun";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block; the strings here must match Common for records of this type to be
            /// read with the shared keys.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key bun equals the HealthDataType suffix, and the full key set matches the
            /// other single-value lab groups such as Albumin and Creatinine. Internal constructor
            /// only.
            /// </summary>
            internal Bun() { }
        }

        /// <summary>
        /// <para>The level of nitrogen in the blood urea. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Bun", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Bun' type. This type will be removed in a future release.", true)]
        public abstract class BunConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Bun
        {
            /// <summary>
            /// Obsolete error: references to BunConsts fail to compile, and Bun supplies identical
            /// strings.
            /// </summary>
            private BunConsts() { }
        }

        /// <summary>
        /// <para>Represents the intake amount of caffeine. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$CaffeineIntake", DoNotGenerateAcw = true)]
        public abstract class CaffeineIntake : Java.Lang.Object
        {
            /// <summary>
            /// amount and unit_amount appear with the same strings in WaterIntake, so intake code
            /// can read a quantity and its unit through one pair of keys for both types.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("AMOUNT")]
            public const string Amount = "amount";
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.caffeine_intake";
            /// <summary>
            /// unit_amount sits beside amount, but this group declares no codes for it, unlike
            /// FoodIntake, which declares UNIT_TYPE values for its unit key.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("UNIT_AMOUNT")]
            public const string UnitAmount = "unit_amount";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// amount, comment and unit_amount, with start_time and time_offset and no end_time.
            /// Internal constructor: constants only outside this assembly.
            /// </summary>
            internal CaffeineIntake() { }
        }

        /// <summary>
        /// <para>Represents the intake amount of caffeine. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$CaffeineIntake", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'CaffeineIntake' type. This type will be removed in a future release.", true)]
        public abstract class CaffeineIntakeConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.CaffeineIntake
        {
            /// <summary>
            /// Inherits all CaffeineIntake constants; the Obsolete error blocks every use and names
            /// CaffeineIntake as the replacement.
            /// </summary>
            private CaffeineIntakeConsts() { }
        }

        /// <summary>
        /// <para>Represents the data type common. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Common", DoNotGenerateAcw = true)]
        public abstract class Common : Java.Lang.Object
        {
            /// <summary>
            /// The six keys of Common reappear with the same strings in the other groups of this
            /// file; Common is the group that holds nothing else, with no HealthDataType and no
            /// time keys.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            /// <summary>
            /// The C# name Uuid maps to the text datauuid, while Register keeps the Java field name
            /// UUID, so Java code and C# code reach the same key through different names.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Internal constructor: a pure key holder. No nested type derives from Common, so it
            /// is a reference list rather than a base; a change to any of its strings has to be
            /// copied by hand into every group that repeats it.
            /// </summary>
            internal Common() { }
        }

        /// <summary>
        /// <para>Represents the data type common. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Common", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Common' type. This type will be removed in a future release.", true)]
        public abstract class CommonConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Common
        {
            /// <summary>
            /// CommonConsts inherits the six keys; the Obsolete error makes any reference a compile
            /// error pointing to Common.
            /// </summary>
            private CommonConsts() { }
        }

        /// <summary>
        /// <para>The level of creatine phosphokinase. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Cpk", DoNotGenerateAcw = true)]
        public abstract class Cpk : Java.Lang.Object
        {
            /// <summary>
            /// Value key cpk, equal to the HealthDataType suffix. Register records CpkName as the
            /// Java field name, the same text as the C# name, unlike the upper-case Java names on
            /// the other fields.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CpkName")]
            public const string CpkName = "cpk";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.cpk";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Same key layout as the other single-value lab groups. Internal constructor keeps
            /// instances and subclasses inside this assembly.
            /// </summary>
            internal Cpk() { }
        }

        /// <summary>
        /// <para>The level of creatine phosphokinase. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Cpk", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Cpk' type. This type will be removed in a future release.", true)]
        public abstract class CpkConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Cpk
        {
            /// <summary>
            /// Private constructor plus Obsolete error: CpkConsts can be neither created nor used.
            /// </summary>
            private CpkConsts() { }
        }


        /// <summary>
        /// <para>The level of Creatinine. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Creatinine", DoNotGenerateAcw = true)]
        public abstract class Creatinine : Java.Lang.Object
        {
            /// <summary>
            /// <para>Creatinine </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CreatinineName")]
            public const string CreatinineName = "creatinine";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.creatinine";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block, kept equal to Common's strings.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key creatinine equals the HealthDataType suffix, alongside start_time,
            /// time_offset and the common keys. Internal constructor: outside code uses only the
            /// constants.
            /// </summary>
            internal Creatinine() { }
        }

        /// <summary>
        /// <para>The level of Creatinine. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Creatinine", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Creatinine' type. This type will be removed in a future release.", true)]
        public abstract class CreatinineConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Creatinine
        {
            /// <summary>
            /// Any reference to CreatinineConsts fails to compile and names Creatinine, which
            /// declares the same strings.
            /// </summary>
            private CreatinineConsts() { }
        }

        /// <summary>
        /// <para>The level of Direct Bilirubin </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$DirectBilirubin", DoNotGenerateAcw = true)]
        public abstract class DirectBilirubin : Java.Lang.Object
        {
            /// <summary>
            /// <para>Direct Bilirubin </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("DirectBilirubinName")]
            public const string DirectBilirubinName = "direct_bilirubin";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.direct_bilirubin";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block, repeated here because DirectBilirubin derives from
            /// Java.Lang.Object rather than from Common.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key direct_bilirubin differs from TotalBilirubin's total_bilirubin, so the two
            /// bilirubin groups never share a value key, and HealthDataType likewise ends in
            /// direct_bilirubin. Internal constructor only.
            /// </summary>
            internal DirectBilirubin() { }
        }

        /// <summary>
        /// <para>The level of Direct Bilirubin </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$DirectBilirubin", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'DirectBilirubin' type. This type will be removed in a future release.", true)]
        public abstract class DirectBilirubinConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.DirectBilirubin
        {
            /// <summary>
            /// Obsolete error plus private constructor: DirectBilirubinConsts cannot be used,
            /// created or extended from outside.
            /// </summary>
            private DirectBilirubinConsts() { }
        }

        /// <summary>
        /// <para>The common features of the measurement data types. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$DiscreteMeasurement", DoNotGenerateAcw = true)]
        public abstract class DiscreteMeasurement : Java.Lang.Object
        {
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// The common keys again, after start_time and time_offset; these eight strings are
            /// exactly the key set of a single-value lab group without its value key.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Holds the keys of a record timed by start_time and time_offset with no end_time;
            /// SessionMeasurement adds end_time to the same set. No nested type derives from this
            /// one, so groups with this timing repeat the keys themselves.
            /// </summary>
            internal DiscreteMeasurement() { }
        }

        /// <summary>
        /// <para>The common features of the measurement data types. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$DiscreteMeasurement", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'DiscreteMeasurement' type. This type will be removed in a future release.", true)]
        public abstract class DiscreteMeasurementConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.DiscreteMeasurement
        {
            /// <summary>
            /// Compile-time error on use; DiscreteMeasurement holds the same eight keys.
            /// </summary>
            private DiscreteMeasurementConsts() { }
        }

        /// <summary>
        /// <para>Represents Electrocardiogram</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Electrocardiogram", DoNotGenerateAcw = true)]
        public abstract class Electrocardiogram : Java.Lang.Object
        {
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            /// <summary>
            /// data and data_format are separate keys; this group declares no codes for
            /// data_format, so its values are not constrained by anything shown here.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("DATA")]
            public const string Data = "data";
            [global::Android.Runtime.RegisterAttribute("DATA_FORMAT")]
            public const string DataFormat = "data_format";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.electrocardiogram";
            /// <summary>
            /// The max, mean and min heart rate keys use the same strings as in Exercise, so code
            /// summarising heart rate can read either type with these three keys.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MAX_HEART_RATE")]
            public const string MaxHeartRate = "max_heart_rate";
            [global::Android.Runtime.RegisterAttribute("MEAN_HEART_RATE")]
            public const string MeanHeartRate = "mean_heart_rate";
            [global::Android.Runtime.RegisterAttribute("MIN_HEART_RATE")]
            public const string MinHeartRate = "min_heart_rate";
            /// <summary>
            /// sample_count and sample_frequency are stored as separate keys; nothing here derives
            /// one from the other or checks them against the record's start and end times.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("SAMPLE_COUNT")]
            public const string SampleCount = "sample_count";
            [global::Android.Runtime.RegisterAttribute("SAMPLE_FREQUENCY")]
            public const string SampleFrequency = "sample_frequency";
            /// <summary>
            /// Electrocardiogram carries end_time as well as start_time, like the other groups that
            /// share the SessionMeasurement timing keys.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("END_TIME")]
            public const string EndTime = "end_time";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Eight type-specific keys from comment to sample_frequency, plus end_time,
            /// start_time, time_offset and the common keys. The internal constructor makes it a
            /// constant holder outside this assembly.
            /// </summary>
            internal Electrocardiogram() { }
        }

        /// <summary>
        /// <para>Represents Electrocardiogram</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Electrocardiogram", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Electrocardiogram' type. This type will be removed in a future release.", true)]
        public abstract class ElectrocardiogramConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Electrocardiogram
        {
            /// <summary>
            /// The Obsolete error redirects to Electrocardiogram, and the private constructor
            /// prevents instances.
            /// </summary>
            private ElectrocardiogramConsts() { }
        }

        /// <summary>
        /// <para>Represents measured data recorded during an exercise session, such as pulse rate, speed, steps, altitude, and calories burned. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Exercise", DoNotGenerateAcw = true)]
        public abstract class Exercise : Java.Lang.Object
        {
            /// <summary>
            /// additional, live_data and location_data sit beside the scalar summary keys; this
            /// group declares no structure for their contents.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("ADDITIONAL")]
            public const string Additional = "additional";
            [global::Android.Runtime.RegisterAttribute("ALTITUDE_GAIN")]
            public const string AltitudeGain = "altitude_gain";
            [global::Android.Runtime.RegisterAttribute("ALTITUDE_LOSS")]
            public const string AltitudeLoss = "altitude_loss";
            [global::Android.Runtime.RegisterAttribute("CALORIE")]
            public const string Calorie = "calorie";
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            /// <summary>
            /// count only has meaning together with count_type: a count of 1200 with count_type
            /// 30001 is a stride count, and the same 1200 with 30004 is a repetition count.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("COUNT")]
            public const string Count = "count";
            /// <summary>
            /// count_type codes run 30001 stride, 30002 stroke, 30003 swing, 30004 repetition; no
            /// other code set in this file uses the 30001 to 30004 range, so a code from another
            /// group never matches one of these.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("COUNT_TYPE")]
            public const string CountType = "count_type";
            [global::Android.Runtime.RegisterAttribute("COUNT_TYPE_REPETITION")]
            public const int CountTypeRepetition = 30004;
            [global::Android.Runtime.RegisterAttribute("COUNT_TYPE_STRIDE")]
            public const int CountTypeStride = 30001;
            [global::Android.Runtime.RegisterAttribute("COUNT_TYPE_STROKE")]
            public const int CountTypeStroke = 30002;
            [global::Android.Runtime.RegisterAttribute("COUNT_TYPE_SWING")]
            public const int CountTypeSwing = 30003;
            [global::Android.Runtime.RegisterAttribute("DECLINE_DISTANCE")]
            public const string DeclineDistance = "decline_distance";
            [global::Android.Runtime.RegisterAttribute("DISTANCE")]
            public const string Distance = "distance";
            [global::Android.Runtime.RegisterAttribute("DURATION")]
            public const string Duration = "duration";
            /// <summary>
            /// exercise_type and exercise_custom_type are distinct keys, and this file declares no
            /// codes for either.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("EXERCISE_CUSTOM_TYPE")]
            public const string ExerciseCustomType = "exercise_custom_type";
            [global::Android.Runtime.RegisterAttribute("EXERCISE_TYPE")]
            public const string ExerciseType = "exercise_type";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.exercise";
            [global::Android.Runtime.RegisterAttribute("INCLINE_DISTANCE")]
            public const string InclineDistance = "incline_distance";
            [global::Android.Runtime.RegisterAttribute("LIVE_DATA")]
            public const string LiveData = "live_data";
            [global::Android.Runtime.RegisterAttribute("LOCATION_DATA")]
            public const string LocationData = "location_data";
            [global::Android.Runtime.RegisterAttribute("MAX_ALTITUDE")]
            public const string MaxAltitude = "max_altitude";
            [global::Android.Runtime.RegisterAttribute("MAX_CADENCE")]
            public const string MaxCadence = "max_cadence";
            /// <summary>
            /// Cadence, caloric burn rate, heart rate, power, rpm and speed each have a max and
            /// mean key, altitude has max and min, and heart rate also has min; the statistic is
            /// spelled in the key, so for example mean speed is read from mean_speed.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MAX_CALORICBURN_RATE")]
            public const string MaxCaloricburnRate = "max_caloricburn_rate";
            [global::Android.Runtime.RegisterAttribute("MAX_HEART_RATE")]
            public const string MaxHeartRate = "max_heart_rate";
            [global::Android.Runtime.RegisterAttribute("MAX_POWER")]
            public const string MaxPower = "max_power";
            [global::Android.Runtime.RegisterAttribute("MAX_RPM")]
            public const string MaxRpm = "max_rpm";
            [global::Android.Runtime.RegisterAttribute("MAX_SPEED")]
            public const string MaxSpeed = "max_speed";
            [global::Android.Runtime.RegisterAttribute("MEAN_CADENCE")]
            public const string MeanCadence = "mean_cadence";
            [global::Android.Runtime.RegisterAttribute("MEAN_CALORICBURN_RATE")]
            public const string MeanCaloricburnRate = "mean_caloricburn_rate";
            [global::Android.Runtime.RegisterAttribute("MEAN_HEART_RATE")]
            public const string MeanHeartRate = "mean_heart_rate";
            [global::Android.Runtime.RegisterAttribute("MEAN_POWER")]
            public const string MeanPower = "mean_power";
            [global::Android.Runtime.RegisterAttribute("MEAN_RPM")]
            public const string MeanRpm = "mean_rpm";
            [global::Android.Runtime.RegisterAttribute("MEAN_SPEED")]
            public const string MeanSpeed = "mean_speed";
            [global::Android.Runtime.RegisterAttribute("MIN_ALTITUDE")]
            public const string MinAltitude = "min_altitude";
            [global::Android.Runtime.RegisterAttribute("MIN_HEART_RATE")]
            public const string MinHeartRate = "min_heart_rate";
            /// <summary>
            /// Exercise declares both duration and end_time as separate keys, alongside start_time;
            /// nothing in this group derives one from the others.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("END_TIME")]
            public const string EndTime = "end_time";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Session timing with end_time, the count codes, distances, altitude gain and loss and
            /// the max, mean and min statistics, plus the common keys. The internal constructor
            /// leaves only the constants usable outside this assembly.
            /// </summary>
            internal Exercise() { }
        }

        /// <summary>
        /// <para>Represents measured data recorded during an exercise session, such as pulse rate, speed, steps, altitude, and calories burned. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Exercise", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Exercise' type. This type will be removed in a future release.", true)]
        public abstract class ExerciseConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Exercise
        {
            /// <summary>
            /// Obsolete error on ExerciseConsts; the count type codes it would inherit remain
            /// reachable through Exercise.
            /// </summary>
            private ExerciseConsts() { }
        }

        /// <summary>
        /// <para>The one second forced expiratory volume. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Fev1", DoNotGenerateAcw = true)]
        public abstract class Fev1 : Java.Lang.Object
        {
            /// <summary>
            /// <para>FEV1 </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("Fev1Name")]
            public const string Fev1Name = "fev1";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.fev1";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block; the strings must match Common.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key fev1 equals the HealthDataType suffix; Fvc is a separate group with its
            /// own key fvc, so the two readings are never stored under one key. Internal
            /// constructor only.
            /// </summary>
            internal Fev1() { }
        }

        /// <summary>
        /// <para>The one second forced expiratory volume. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Fev1", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Fev1' type. This type will be removed in a future release.", true)]
        public abstract class Fev1Consts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Fev1
        {
            /// <summary>
            /// Private constructor and Obsolete error: Fev1Consts cannot be instantiated or
            /// referenced.
            /// </summary>
            private Fev1Consts() { }
        }

        /// <summary>
        /// <para>Represents the number of floors climbed. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$FloorsClimbed", DoNotGenerateAcw = true)]
        public abstract class FloorsClimbed : Java.Lang.Object
        {
            /// <summary>
            /// floor is the only type-specific key, and this group carries end_time as well as
            /// start_time.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("FLOOR")]
            public const string Floor = "floor";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.floors_climbed";
            /// <summary>
            /// end_time, start_time and time_offset here match the SessionMeasurement set exactly.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("END_TIME")]
            public const string EndTime = "end_time";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// floor plus the nine SessionMeasurement keys. Internal constructor: constant holder
            /// only.
            /// </summary>
            internal FloorsClimbed() { }
        }

        /// <summary>
        /// <para>Represents the number of floors climbed. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$FloorsClimbed", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'FloorsClimbed' type. This type will be removed in a future release.", true)]
        public abstract class FloorsClimbedConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.FloorsClimbed
        {
            /// <summary>
            /// Compile-time error on use, redirecting to FloorsClimbed.
            /// </summary>
            private FloorsClimbedConsts() { }
        }

        /// <summary>
        /// <para>Represents the data of a food information. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$FoodInfo", DoNotGenerateAcw = true)]
        public abstract class FoodInfo : Java.Lang.Object
        {
            /// <summary>
            /// FoodInfo and Nutrition share the nutrient keys from calcium to vitamin_c with
            /// identical strings, so one nutrient-reading routine can serve both; FoodInfo names
            /// the food with name, while Nutrition uses title.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CALCIUM")]
            public const string Calcium = "calcium";
            [global::Android.Runtime.RegisterAttribute("CALORIE")]
            public const string Calorie = "calorie";
            [global::Android.Runtime.RegisterAttribute("CARBOHYDRATE")]
            public const string Carbohydrate = "carbohydrate";
            [global::Android.Runtime.RegisterAttribute("CHOLESTEROL")]
            public const string Cholesterol = "cholesterol";
            /// <summary>
            /// The serving keys form a set: default_number_of_serving_unit, metric_serving_amount,
            /// metric_serving_unit and serving_description, with unit_count_per_calorie beside
            /// them; no unit codes for them are declared in this group.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("DEFAULT_NUMBER_OF_SERVING_UNIT")]
            public const string DefaultNumberOfServingUnit = "default_number_of_serving_unit";
            [global::Android.Runtime.RegisterAttribute("DESCRIPTION")]
            public const string Description = "description";
            [global::Android.Runtime.RegisterAttribute("DIETARY_FIBER")]
            public const string DietaryFiber = "dietary_fiber";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.food_info";
            [global::Android.Runtime.RegisterAttribute("INFO_PROVIDER")]
            public const string InfoProvider = "info_provider";
            [global::Android.Runtime.RegisterAttribute("IRON")]
            public const string Iron = "iron";
            [global::Android.Runtime.RegisterAttribute("METRIC_SERVING_AMOUNT")]
            public const string MetricServingAmount = "metric_serving_amount";
            [global::Android.Runtime.RegisterAttribute("METRIC_SERVING_UNIT")]
            public const string MetricServingUnit = "metric_serving_unit";
            [global::Android.Runtime.RegisterAttribute("MONOSATURATED_FAT")]
            public const string MonosaturatedFat = "monosaturated_fat";
            [global::Android.Runtime.RegisterAttribute("NAME")]
            public const string Name = "name";
            [global::Android.Runtime.RegisterAttribute("POLYSATURATED_FAT")]
            public const string PolysaturatedFat = "polysaturated_fat";
            [global::Android.Runtime.RegisterAttribute("POTASSIUM")]
            public const string Potassium = "potassium";
            [global::Android.Runtime.RegisterAttribute("PROTEIN")]
            public const string Protein = "protein";
            /// <summary>
            /// info_provider and provider_food_id are separate keys; nothing in this file combines
            /// them or checks their values.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PROVIDER_FOOD_ID")]
            public const string ProviderFoodId = "provider_food_id";
            [global::Android.Runtime.RegisterAttribute("SATURATED_FAT")]
            public const string SaturatedFat = "saturated_fat";
            [global::Android.Runtime.RegisterAttribute("SERVING_DESCRIPTION")]
            public const string ServingDescription = "serving_description";
            [global::Android.Runtime.RegisterAttribute("SODIUM")]
            public const string Sodium = "sodium";
            [global::Android.Runtime.RegisterAttribute("SUGAR")]
            public const string Sugar = "sugar";
            [global::Android.Runtime.RegisterAttribute("TOTAL_FAT")]
            public const string TotalFat = "total_fat";
            [global::Android.Runtime.RegisterAttribute("TRANS_FAT")]
            public const string TransFat = "trans_fat";
            [global::Android.Runtime.RegisterAttribute("UNIT_COUNT_PER_CALORIE")]
            public const string UnitCountPerCalorie = "unit_count_per_calorie";
            [global::Android.Runtime.RegisterAttribute("VITAMIN_A")]
            public const string VitaminA = "vitamin_a";
            [global::Android.Runtime.RegisterAttribute("VITAMIN_C")]
            public const string VitaminC = "vitamin_c";
            /// <summary>
            /// FoodInfo has no start_time or time_offset; apart from Common it is the only group
            /// here whose metadata is the common keys alone, so it has no time key of its own.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Describes a food rather than a timed event: nutrients, serving data and provider
            /// keys with the common keys. FoodIntake's food_info_id key names this type, but
            /// nothing in this file enforces that link. Internal constructor only.
            /// </summary>
            internal FoodInfo() { }
        }

        /// <summary>
        /// <para>Represents the data of a food information. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$FoodInfo", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'FoodInfo' type. This type will be removed in a future release.", true)]
        public abstract class FoodInfoConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.FoodInfo
        {
            /// <summary>
            /// FoodInfoConsts inherits every FoodInfo key, and the Obsolete error stops any use at
            /// compile time.
            /// </summary>
            private FoodInfoConsts() { }
        }

        /// <summary>
        /// <para>Represents the food intake</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$FoodIntake", DoNotGenerateAcw = true)]
        public abstract class FoodIntake : Java.Lang.Object
        {
            /// <summary>
            /// amount and unit go together: unit takes one of the UNIT_TYPE strings below, so an
            /// amount of 150 with unit 120002 is 150 grams by the constant names, and with 120004
            /// it is 150 kilocalories.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("AMOUNT")]
            public const string Amount = "amount";
            [global::Android.Runtime.RegisterAttribute("CALORIE")]
            public const string Calorie = "calorie";
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            /// <summary>
            /// The food_info_id key name ties a FoodIntake record to a FoodInfo entry; nothing here
            /// checks that such an entry exists.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("FOOD_INFO_ID")]
            public const string FoodInfoId = "food_info_id";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.food_intake";
            /// <summary>
            /// Same key string meal_type as BloodGlucose, but with the 100001 to 100006 codes below
            /// instead of the 80001 range; the HealthDataType decides which set applies.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE")]
            public const string MealType = "meal_type";
            /// <summary>
            /// Meal codes run 100001 breakfast, 100002 lunch, 100003 dinner, 100004 morning snack,
            /// 100005 afternoon snack, 100006 evening snack. Nutrition declares the same six
            /// values, so both sets must change together or the two types will disagree on what a
            /// meal_type means.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_AFTERNOON_SNACK")]
            public const int MealTypeAfternoonSnack = 100005;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_BREAKFAST")]
            public const int MealTypeBreakfast = 100001;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_DINNER")]
            public const int MealTypeDinner = 100003;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_EVENING_SNACK")]
            public const int MealTypeEveningSnack = 100006;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_LUNCH")]
            public const int MealTypeLunch = 100002;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_MORNING_SNACK")]
            public const int MealTypeMorningSnack = 100004;
            [global::Android.Runtime.RegisterAttribute("NAME")]
            public const string Name = "name";
            [global::Android.Runtime.RegisterAttribute("UNIT")]
            public const string Unit = "unit";
            /// <summary>
            /// The unit type values are strings, not ints: 120001 default, 120002 gram, 120003
            /// ounce, 120004 kilocalorie. Compare them as text; the int 120002 does not equal the
            /// string 120002.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("UNIT_TYPE_DEFAULT")]
            public const string UnitTypeDefault = "120001";
            [global::Android.Runtime.RegisterAttribute("UNIT_TYPE_GRAM")]
            public const string UnitTypeGram = "120002";
            [global::Android.Runtime.RegisterAttribute("UNIT_TYPE_KILOCALORIE")]
            public const string UnitTypeKilocalorie = "120004";
            /// <summary>
            /// Not defined is the string -1 here, while BloodGlucose's not-defined values are the
            /// int -1; the two do not compare equal without conversion.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("UNIT_TYPE_NOT_DEFINED")]
            public const string UnitTypeNotDefined = "-1";
            [global::Android.Runtime.RegisterAttribute("UNIT_TYPE_OUNCE")]
            public const string UnitTypeOunce = "120003";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Amount, calorie, comment, food_info_id, name and unit, with the meal and unit codes,
            /// start_time and time_offset, and no end_time. Internal constructor: constants only
            /// outside this assembly.
            /// </summary>
            internal FoodIntake() { }
        }

        /// <summary>
        /// <para>Represents the food intake</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$FoodIntake", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'FoodIntake' type. This type will be removed in a future release.", true)]
        public abstract class FoodIntakeConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.FoodIntake
        {
            /// <summary>
            /// Obsolete error plus private constructor: FoodIntakeConsts cannot be referenced or
            /// created.
            /// </summary>
            private FoodIntakeConsts() { }
        }

        /// <summary>
        /// <para>Represents forced vital capacity. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Fvc", DoNotGenerateAcw = true)]
        public abstract class Fvc : Java.Lang.Object
        {
            /// <summary>
            /// <para>FVC </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("FvcName")]
            public const string FvcName = "fvc";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.fvc";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block; the strings must stay equal to Common.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key fvc equals the HealthDataType suffix, with the usual start_time,
            /// time_offset and common keys. Internal constructor only.
            /// </summary>
            internal Fvc() { }
        }

        /// <summary>
        /// <para>Represents forced vital capacity. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Fvc", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Fvc' type. This type will be removed in a future release.", true)]
        public abstract class FvcConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Fvc
        {
            /// <summary>
            /// The Obsolete error redirects every reference to Fvc.
            /// </summary>
            private FvcConsts() { }
        }


        /// <summary>
        /// <para>The level of gamma-glutamyl transferase. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Ggt", DoNotGenerateAcw = true)]
        public abstract class Ggt : Java.Lang.Object
        {
            /// <summary>
            /// <para>Gamma-glutamyl transferase </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("GgtName")]
            public const string GgtName = "ggt";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.ggt";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block, repeated in full here.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key ggt equals the HealthDataType suffix; same layout as the other
            /// single-value lab groups. Internal constructor only.
            /// </summary>
            internal Ggt() { }
        }

        /// <summary>
        /// <para>The level of gamma-glutamyl transferase. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Ggt", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Ggt' type. This type will be removed in a future release.", true)]
        public abstract class GgtConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Ggt
        {
            /// <summary>
            /// GgtConsts cannot be used: the Obsolete error fails any reference at compile time.
            /// </summary>
            private GgtConsts() { }
        }


        /// <summary>
        /// <para>The level of globulin. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Globulin", DoNotGenerateAcw = true)]
        public abstract class Globulin : Java.Lang.Object
        {
            /// <summary>
            /// <para>Globulin </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("GlobulinName")]
            public const string GlobulinName = "globulin";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.globulin";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block; edits to Common must be mirrored here.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key globulin equals the HealthDataType suffix. Internal constructor keeps
            /// Globulin a constant holder outside this assembly.
            /// </summary>
            internal Globulin() { }
        }

        /// <summary>
        /// <para>The level of globulin. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Globulin", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Globulin' type. This type will be removed in a future release.", true)]
        public abstract class GlobulinConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Globulin
        {
            /// <summary>
            /// Private constructor and Obsolete error: no instance, no outside subclass, no
            /// compiling reference.
            /// </summary>
            private GlobulinConsts() { }
        }


        /// <summary>
        /// <para>The level of glycosylated hemoglobin type A1c. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$HbA1c", DoNotGenerateAcw = true)]
        public abstract class HbA1c : Java.Lang.Object
        {
            /// <summary>
            /// <para>The comment about the data. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            /// <summary>
            /// The value key is hba1c: the C# name Hba1c, the Java field name HBA1C and the group
            /// name HbA1c use three spellings for the same key text, so match on the string rather
            /// than on casing.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HBA1C")]
            public const string Hba1c = "hba1c";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.hba1c";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// comment and hba1c with start_time, time_offset and the common keys; HbA1c is one of
            /// the lab groups that also has a comment key. Internal constructor only.
            /// </summary>
            internal HbA1c() { }
        }

        /// <summary>
        /// <para>The level of glycosylated hemoglobin type A1c. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$HbA1c", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'HbA1c' type. This type will be removed in a future release.", true)]
        public abstract class HbA1cConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.HbA1c
        {
            /// <summary>
            /// Compile-time error on any use of HbA1cConsts, pointing to HbA1c.
            /// </summary>
            private HbA1cConsts() { }
        }

        /// <summary>
        /// <para>The level of high-density lipoprotein cholesterol. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Hdlc", DoNotGenerateAcw = true)]
        public abstract class Hdlc : Java.Lang.Object
        {
            /// <summary>
            /// <para>HDL cholesterol </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HdlcName")]
            public const string HdlcName = "hdlc";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.hdlc";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block, kept equal to Common.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key hdlc equals the HealthDataType suffix; Ldlc is a separate group with key
            /// ldlc, so the two cholesterol fractions never share a key. Internal constructor only.
            /// </summary>
            internal Hdlc() { }
        }

        /// <summary>
        /// <para>The level of high-density lipoprotein cholesterol. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Hdlc", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Hdlc' type. This type will be removed in a future release.", true)]
        public abstract class HdlcConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Hdlc
        {
            /// <summary>
            /// HdlcConsts inherits the Hdlc keys, but the Obsolete error blocks every use.
            /// </summary>
            private HdlcConsts() { }
        }

        /// <summary>
        /// <para>Represents health document</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$HealthDocument", DoNotGenerateAcw = true)]
        public abstract class HealthDocument : Java.Lang.Object
        {
            /// <summary>
            /// author, custodian, patient, patient_birthdate and patient_gender are separate keys
            /// of the document record; no codes are declared for patient_gender in this group.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("AUTHOR")]
            public const string Author = "author";
            [global::Android.Runtime.RegisterAttribute("CUSTODIAN")]
            public const string Custodian = "custodian";
            /// <summary>
            /// document and type are separate keys; type takes one of the two codes declared below.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("DOCUMENT")]
            public const string Document = "document";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.health_document";
            /// <summary>
            /// id is separate from the common Uuid key, whose text is datauuid; one must not be
            /// read in place of the other.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("ID")]
            public const string Id = "id";
            [global::Android.Runtime.RegisterAttribute("PATIENT")]
            public const string Patient = "patient";
            [global::Android.Runtime.RegisterAttribute("PATIENT_BIRTHDATE")]
            public const string PatientBirthdate = "patient_birthdate";
            [global::Android.Runtime.RegisterAttribute("PATIENT_GENDER")]
            public const string PatientGender = "patient_gender";
            /// <summary>
            /// title here names the document; Nutrition uses the same key string title for a food
            /// name, so the meaning of a title value depends on the HealthDataType.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TITLE")]
            public const string Title = "title";
            [global::Android.Runtime.RegisterAttribute("TYPE")]
            public const string Type = "type";
            /// <summary>
            /// type codes are 1 for CDA and 2 for PDF, far smaller than the five- and six-digit
            /// codes used elsewhere in this file; a type value other than 1 or 2 matches neither
            /// constant.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TYPE_CDA")]
            public const int TypeCda = 1;
            [global::Android.Runtime.RegisterAttribute("TYPE_PDF")]
            public const int TypePdf = 2;
            /// <summary>
            /// Unlike FoodInfo, HealthDocument has start_time and time_offset, though no end_time.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Document metadata keys, the two type codes, start_time, time_offset and the common
            /// keys. Internal constructor: a constant holder for outside code.
            /// </summary>
            internal HealthDocument() { }
        }

        /// <summary>
        /// <para>Represents health document</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$HealthDocument", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'HealthDocument' type. This type will be removed in a future release.", true)]
        public abstract class HealthDocumentConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.HealthDocument
        {
            /// <summary>
            /// Obsolete error redirects to HealthDocument; the private constructor blocks
            /// instances.
            /// </summary>
            private HealthDocumentConsts() { }
        }

        /// <summary>
        /// <para>Represents the amount of heart rate. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$HeartRate", DoNotGenerateAcw = true)]
        public abstract class HeartRate : Java.Lang.Object
        {
            /// <summary>
            /// binning_data is a key of its own beside heart_rate, min and max; this group declares
            /// no layout for its contents.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("BINNING_DATA")]
            public const string BinningData = "binning_data";
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.heart_rate";
            /// <summary>
            /// heart_beat_count, heart_rate, min and max are four separate keys; none is computed
            /// from another anywhere in this file.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEART_BEAT_COUNT")]
            public const string HeartBeatCount = "heart_beat_count";
            /// <summary>
            /// <para>The amount of heart rate. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HeartRateName")]
            public const string HeartRateName = "heart_rate";
            /// <summary>
            /// max and min are bare key strings here, while Exercise and Electrocardiogram use
            /// max_heart_rate and min_heart_rate, so the same statistic sits under different keys
            /// depending on the type.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MAX")]
            public const string Max = "max";
            [global::Android.Runtime.RegisterAttribute("MIN")]
            public const string Min = "min";
            /// <summary>
            /// HeartRate carries end_time, as OxygenSaturation does, and both store a heart_rate
            /// key with the same text.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("END_TIME")]
            public const string EndTime = "end_time";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key heart_rate plus binning data, beat count, min, max and comment, with the
            /// SessionMeasurement timing keys. Internal constructor only.
            /// </summary>
            internal HeartRate() { }
        }

        /// <summary>
        /// <para>Represents the amount of heart rate. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$HeartRate", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'HeartRate' type. This type will be removed in a future release.", true)]
        public abstract class HeartRateConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.HeartRate
        {
            /// <summary>
            /// Compile-time error on HeartRateConsts, pointing to HeartRate.
            /// </summary>
            private HeartRateConsts() { }
        }

        /// <summary>
        /// <para>Represents the data type representing height.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Height", DoNotGenerateAcw = true)]
        public abstract class Height : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.height";
            /// <summary>
            /// <para>The height. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HeightName")]
            public const string HeightName = "height";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block; the strings here match Common exactly.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key height also appears as Weight.Height with the same string, so only
            /// HealthDataType tells a Height record from a Weight record that stores height.
            /// Internal constructor only.
            /// </summary>
            internal Height() { }
        }

        /// <summary>
        /// <para>Represents the data type representing height.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Height", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Height' type. This type will be removed in a future release.", true)]
        public abstract class HeightConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Height
        {
            /// <summary>
            /// HeightConsts cannot be referenced or created, because of the Obsolete error and the
            /// private constructor.
            /// </summary>
            private HeightConsts() { }
        }

        /// <summary>
        /// <para>Represents hip circumference.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$HipCircumference", DoNotGenerateAcw = true)]
        public abstract class HipCircumference : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.hip_circum";
            /// <summary>
            /// The key hip_circum equals the HealthDataType suffix; WaistCircumference follows the
            /// same pattern with waist_circum.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HIP_CIRCUM")]
            public const string HipCircum = "hip_circum";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// hip_circum with start_time, time_offset and the common keys. Internal constructor: a
            /// constant holder only.
            /// </summary>
            internal HipCircumference() { }
        }

        /// <summary>
        /// <para>Represents hip circumference.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$HipCircumference", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'HipCircumference' type. This type will be removed in a future release.", true)]
        public abstract class HipCircumferenceConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.HipCircumference
        {
            /// <summary>
            /// Obsolete error plus private constructor: HipCircumferenceConsts is unusable.
            /// </summary>
            private HipCircumferenceConsts() { }
        }

        /// <summary>
        /// <para>The level of homocysteine. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Homocysteine", DoNotGenerateAcw = true)]
        public abstract class Homocysteine : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.homocysteine";
            /// <summary>
            /// Value key homocysteine equals the HealthDataType suffix; Register uses
            /// HomocysteineName, the C# name, as the Java field name.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HomocysteineName")]
            public const string HomocysteineName = "homocysteine";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Single-value lab layout with start_time, time_offset and the common keys. Internal
            /// constructor only.
            /// </summary>
            internal Homocysteine() { }
        }

        /// <summary>
        /// <para>The level of homocysteine. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Homocysteine", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Homocysteine' type. This type will be removed in a future release.", true)]
        public abstract class HomocysteineConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Homocysteine
        {
            /// <summary>
            /// Compile-time redirect from HomocysteineConsts to Homocysteine.
            /// </summary>
            private HomocysteineConsts() { }
        }


        /// <summary>
        /// <para>The level of lactate dehydrogenase. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Ldh", DoNotGenerateAcw = true)]
        public abstract class Ldh : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.ldh";
            /// <summary>
            /// <para>Lactate dehydrogenase </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("LdhName")]
            public const string LdhName = "ldh";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block, repeated here unchanged.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key ldh equals the HealthDataType suffix. Internal constructor keeps instances
            /// and subclasses inside this assembly.
            /// </summary>
            internal Ldh() { }
        }

        /// <summary>
        /// <para>The level of lactate dehydrogenase. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Ldh", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Ldh' type. This type will be removed in a future release.", true)]
        public abstract class LdhConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Ldh
        {
            /// <summary>
            /// LdhConsts inherits the Ldh keys; the Obsolete error fails any reference to it.
            /// </summary>
            private LdhConsts() { }
        }

        /// <summary>
        /// <para>The level of low-density lipoprotein cholesterol </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Ldlc", DoNotGenerateAcw = true)]
        public abstract class Ldlc : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.ldlc";
            /// <summary>
            /// <para>LDL cholesterol </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("LdlcName")]
            public const string LdlcName = "ldlc";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block; strings must match Common.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key ldlc equals the HealthDataType suffix and differs from Hdlc's hdlc.
            /// Internal constructor only.
            /// </summary>
            internal Ldlc() { }
        }

        /// <summary>
        /// <para>The level of low-density lipoprotein cholesterol </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Ldlc", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Ldlc' type. This type will be removed in a future release.", true)]
        public abstract class LdlcConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Ldlc
        {
            /// <summary>
            /// Private constructor and Obsolete error: LdlcConsts cannot be instantiated or used.
            /// </summary>
            private LdlcConsts() { }
        }

        /// <summary>
        /// <para>Represents nutrition</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Nutrition", DoNotGenerateAcw = true)]
        public abstract class Nutrition : Java.Lang.Object
        {
            /// <summary>
            /// <para>Calcium </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CALCIUM")]
            public const string Calcium = "calcium";
            /// <summary>
            /// calorie matches FoodInfo.Calorie and FoodIntake.Calorie, so the same key string
            /// reads calories from all three food-related groups.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CALORIE")]
            public const string Calorie = "calorie";
            /// <summary>
            /// <para>Carbohydrate </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CARBOHYDRATE")]
            public const string Carbohydrate = "carbohydrate";
            /// <summary>
            /// <para>Cholesterol </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CHOLESTEROL")]
            public const string Cholesterol = "cholesterol";
            /// <summary>
            /// <para>Dietary fiber </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("DIETARY_FIBER")]
            public const string DietaryFiber = "dietary_fiber";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.nutrition";
            /// <summary>
            /// <para>Iron </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("IRON")]
            public const string Iron = "iron";
            /// <summary>
            /// Nutrition repeats FoodIntake's meal_type key and its six codes with the same values,
            /// so a record of either type with meal_type 100003 is a dinner entry.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE")]
            public const string MealType = "meal_type";
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_AFTERNOON_SNACK")]
            public const int MealTypeAfternoonSnack = 100005;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_BREAKFAST")]
            public const int MealTypeBreakfast = 100001;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_DINNER")]
            public const int MealTypeDinner = 100003;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_EVENING_SNACK")]
            public const int MealTypeEveningSnack = 100006;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_LUNCH")]
            public const int MealTypeLunch = 100002;
            [global::Android.Runtime.RegisterAttribute("MEAL_TYPE_MORNING_SNACK")]
            public const int MealTypeMorningSnack = 100004;
            /// <summary>
            /// <para>Monosaturated fat </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("MONOSATURATED_FAT")]
            public const string MonosaturatedFat = "monosaturated_fat";
            /// <summary>
            /// <para>Polysaturated fat </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("POLYSATURATED_FAT")]
            public const string PolysaturatedFat = "polysaturated_fat";
            /// <summary>
            /// <para>Potassium </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("POTASSIUM")]
            public const string Potassium = "potassium";
            /// <summary>
            /// <para>Protein </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PROTEIN")]
            public const string Protein = "protein";
            /// <summary>
            /// <para>Saturated fat </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("SATURATED_FAT")]
            public const string SaturatedFat = "saturated_fat";
            /// <summary>
            /// <para>Sodium </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("SODIUM")]
            public const string Sodium = "sodium";
            /// <summary>
            /// <para>Sugar </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("SUGAR")]
            public const string Sugar = "sugar";
            /// <summary>
            /// <para>The food name. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TITLE")]
            public const string Title = "title";
            /// <summary>
            /// <para>Total fat </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TOTAL_FAT")]
            public const string TotalFat = "total_fat";
            /// <summary>
            /// <para>Trans fat </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TRANS_FAT")]
            public const string TransFat = "trans_fat";
            /// <summary>
            /// <para>Vitamin A </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("VITAMIN_A")]
            public const string VitaminA = "vitamin_a";
            /// <summary>
            /// <para>Vitamin C </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("VITAMIN_C")]
            public const string VitaminC = "vitamin_c";
            /// <summary>
            /// start_time and time_offset without end_time; unlike FoodInfo, a Nutrition record
            /// does carry time keys.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Nutrient keys shared with FoodInfo, title for the food name, the meal type codes,
            /// the time keys and the common keys. Internal constructor only.
            /// </summary>
            internal Nutrition() { }
        }

        /// <summary>
        /// <para>Represents nutrition</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Nutrition", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Nutrition' type. This type will be removed in a future release.", true)]
        public abstract class NutritionConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Nutrition
        {
            /// <summary>
            /// Obsolete error: code naming NutritionConsts must switch to Nutrition, which holds
            /// the same values.
            /// </summary>
            private NutritionConsts() { }
        }


        /// <summary>
        /// <para>Represents the oxygen saturation.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$OxygenSaturation", DoNotGenerateAcw = true)]
        public abstract class OxygenSaturation : Java.Lang.Object
        {
            /// <summary>
            /// <para>The comment about the data. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.oxygen_saturation";
            /// <summary>
            /// <para>The heart rate measured along with the SpO2. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEART_RATE")]
            public const string HeartRate = "heart_rate";
            /// <summary>
            /// <para>The SpO2.  </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("SPO2")]
            public const string Spo2 = "spo2";
            /// <summary>
            /// end_time, start_time and time_offset form the SessionMeasurement timing set; spo2
            /// and heart_rate are the value keys.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("END_TIME")]
            public const string EndTime = "end_time";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Inside this class the simple name HeartRate resolves to the constant above, not to
            /// the nested HeartRate type; code placed here that needs the type must write
            /// HealthConstants.HeartRate. The internal constructor keeps this a constant holder.
            /// </summary>
            internal OxygenSaturation() { }
        }

        /// <summary>
        /// <para>Represents the oxygen saturation.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$OxygenSaturation", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'OxygenSaturation' type. This type will be removed in a future release.", true)]
        public abstract class OxygenSaturationConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.OxygenSaturation
        {
            /// <summary>
            /// OxygenSaturationConsts inherits every key; the Obsolete error blocks all use.
            /// </summary>
            private OxygenSaturationConsts() { }
        }

        /// <summary>
        /// <para>The session values of the measurement data types. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$SessionMeasurement", DoNotGenerateAcw = true)]
        public abstract class SessionMeasurement : Java.Lang.Object
        {
            /// <summary>
            /// SessionMeasurement adds end_time to the DiscreteMeasurement set, and each group in
            /// this file that carries end_time repeats these nine keys with the same strings.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("END_TIME")]
            public const string EndTime = "end_time";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Holds the keys for records with both a start and an end time. No group derives from
            /// it, so the keys are copied into each such group. Internal constructor only.
            /// </summary>
            internal SessionMeasurement() { }
        }

        /// <summary>
        /// <para>The session values of the measurement data types. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$SessionMeasurement", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'SessionMeasurement' type. This type will be removed in a future release.", true)]
        public abstract class SessionMeasurementConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.SessionMeasurement
        {
            /// <summary>
            /// Compile-time error on use, redirecting to SessionMeasurement.
            /// </summary>
            private SessionMeasurementConsts() { }
        }

        /// <summary>
        /// <para>Represents a session of sleep. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Sleep", DoNotGenerateAcw = true)]
        public abstract class Sleep : Java.Lang.Object
        {
            /// <summary>
            /// comment is the only type-specific key; SleepStage records refer back through their
            /// sleep_id key, per its summary.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.sleep";
            /// <summary>
            /// Sleep carries the full SessionMeasurement timing set, end_time included.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("END_TIME")]
            public const string EndTime = "end_time";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// comment, the nine session and common keys, and nothing else. Internal constructor: a
            /// constant holder only.
            /// </summary>
            internal Sleep() { }
        }

        /// <summary>
        /// <para>Represents a session of sleep. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Sleep", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Sleep' type. This type will be removed in a future release.", true)]
        public abstract class SleepConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Sleep
        {
            /// <summary>
            /// Obsolete error plus private constructor: SleepConsts is unusable.
            /// </summary>
            private SleepConsts() { }
        }

        /// <summary>
        /// <para>Represents a stage during a session of sleep. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$SleepStage", DoNotGenerateAcw = true)]
        public abstract class SleepStage : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.sleep_stage";
            /// <summary>
            /// <para>The ID of the sleep data. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("SLEEP_ID")]
            public const string SleepId = "sleep_id";
            /// <summary>
            /// stage holds one of four codes: 40001 awake, 40002 light, 40003 deep, 40004 REM. The
            /// codes identify stages rather than an order, so compare against the named constants,
            /// not with greater-than or less-than.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("STAGE")]
            public const string Stage = "stage";
            [global::Android.Runtime.RegisterAttribute("STAGE_AWAKE")]
            public const int StageAwake = 40001;
            [global::Android.Runtime.RegisterAttribute("STAGE_DEEP")]
            public const int StageDeep = 40003;
            [global::Android.Runtime.RegisterAttribute("STAGE_LIGHT")]
            public const int StageLight = 40002;
            /// <summary>
            /// REM is the highest stage code, 40004; no code outside 40001 to 40004 matches a stage
            /// here.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("STAGE_REM")]
            public const int StageRem = 40004;
            /// <summary>
            /// Each stage record has its own start_time and end_time, separate from the times of
            /// the Sleep record it belongs to.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("END_TIME")]
            public const string EndTime = "end_time";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// stage codes, sleep_id, the session timing keys and the common keys. Internal
            /// constructor only.
            /// </summary>
            internal SleepStage() { }
        }

        /// <summary>
        /// <para>Represents a stage during a session of sleep. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$SleepStage", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'SleepStage' type. This type will be removed in a future release.", true)]
        public abstract class SleepStageConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.SleepStage
        {
            /// <summary>
            /// SleepStageConsts inherits the stage codes, but the Obsolete error stops any
            /// reference compiling.
            /// </summary>
            private SleepStageConsts() { }
        }

        /// <summary>
        /// <para>Represents the step counts. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$StepCount", DoNotGenerateAcw = true)]
        public abstract class StepCount : Java.Lang.Object
        {
            /// <summary>
            /// <para>Calories burned over the measured duration </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CALORIE")]
            public const string Calorie = "calorie";
            /// <summary>
            /// <para>Counts </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("COUNT")]
            public const string Count = "count";
            /// <summary>
            /// <para>Traveled distance over the measured duration. Distance is optional. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("DISTANCE")]
            public const string Distance = "distance";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.step_count";
            /// <summary>
            /// sample_position_type takes 230001 unknown, 230002 wrist, 230003 ankle or 230004 arm.
            /// Unknown is a real code here, not -1 as in BloodGlucose, so a check for an unknown
            /// position compares with 230001.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("SAMPLE_POSITION_TYPE")]
            public const string SamplePositionType = "sample_position_type";
            [global::Android.Runtime.RegisterAttribute("SAMPLE_POSITION_TYPE_ANKLE")]
            public const int SamplePositionTypeAnkle = 230003;
            [global::Android.Runtime.RegisterAttribute("SAMPLE_POSITION_TYPE_ARM")]
            public const int SamplePositionTypeArm = 230004;
            [global::Android.Runtime.RegisterAttribute("SAMPLE_POSITION_TYPE_UNKNOWN")]
            public const int SamplePositionTypeUnknown = 230001;
            [global::Android.Runtime.RegisterAttribute("SAMPLE_POSITION_TYPE_WRIST")]
            public const int SamplePositionTypeWrist = 230002;
            /// <summary>
            /// speed, distance, calorie and count are separate keys; the summary on Distance marks
            /// it as optional.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("SPEED")]
            public const string Speed = "speed";
            /// <summary>
            /// StepCount carries end_time along with start_time and time_offset.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("END_TIME")]
            public const string EndTime = "end_time";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Count, calorie, distance, speed, the position codes, the session timing keys and the
            /// common keys. Internal constructor only.
            /// </summary>
            internal StepCount() { }
        }

        /// <summary>
        /// <para>Represents the step counts. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$StepCount", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'StepCount' type. This type will be removed in a future release.", true)]
        public abstract class StepCountConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.StepCount
        {
            /// <summary>
            /// Obsolete error plus private constructor: StepCountConsts cannot be used or created.
            /// </summary>
            private StepCountConsts() { }
        }

        /// <summary>
        /// <para>The level of total bilirubin. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$TotalBilirubin", DoNotGenerateAcw = true)]
        public abstract class TotalBilirubin : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.total_bilirubin";
            /// <summary>
            /// Value key total_bilirubin equals the HealthDataType suffix and differs from
            /// DirectBilirubin's direct_bilirubin; Register uses TotalBilirubinName as the Java
            /// field name.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TotalBilirubinName")]
            public const string TotalBilirubinName = "total_bilirubin";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block; strings must match Common.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Single-value lab layout. Internal constructor keeps TotalBilirubin a constant
            /// holder.
            /// </summary>
            internal TotalBilirubin() { }
        }

        /// <summary>
        /// <para>The level of total bilirubin. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$TotalBilirubin", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'TotalBilirubin' type. This type will be removed in a future release.", true)]
        public abstract class TotalBilirubinConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.TotalBilirubin
        {
            /// <summary>
            /// Compile-time redirect from TotalBilirubinConsts to TotalBilirubin.
            /// </summary>
            private TotalBilirubinConsts() { }
        }

        /// <summary>
        /// <para>The level of total cholesterol </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$TotalCholesterol", DoNotGenerateAcw = true)]
        public abstract class TotalCholesterol : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.total_cholesterol";
            /// <summary>
            /// <para>Total cholesterol </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TotalCholesterolName")]
            public const string TotalCholesterolName = "total_cholesterol";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block, repeated in full.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key total_cholesterol equals the HealthDataType suffix, separate from Hdlc and
            /// Ldlc keys. Internal constructor only.
            /// </summary>
            internal TotalCholesterol() { }
        }

        /// <summary>
        /// <para>The level of total cholesterol </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$TotalCholesterol", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'TotalCholesterol' type. This type will be removed in a future release.", true)]
        public abstract class TotalCholesterolConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.TotalCholesterol
        {
            /// <summary>
            /// TotalCholesterolConsts inherits the keys; the Obsolete error blocks every use.
            /// </summary>
            private TotalCholesterolConsts() { }
        }

        /// <summary>
        /// <para>The level of total protein </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$TotalProtein", DoNotGenerateAcw = true)]
        public abstract class TotalProtein : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.total_protein";
            /// <summary>
            /// <para>Total protein </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TotalProteinName")]
            public const string TotalProteinName = "total_protein";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block; kept equal to Common.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key total_protein equals the HealthDataType suffix. Internal constructor only.
            /// </summary>
            internal TotalProtein() { }
        }

        /// <summary>
        /// <para>The level of total protein </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$TotalProtein", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'TotalProtein' type. This type will be removed in a future release.", true)]
        public abstract class TotalProteinConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.TotalProtein
        {
            /// <summary>
            /// Private constructor and Obsolete error: TotalProteinConsts is unusable.
            /// </summary>
            private TotalProteinConsts() { }
        }

        /// <summary>
        /// <para>The level of triglyceride </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Triglyceride", DoNotGenerateAcw = true)]
        public abstract class Triglyceride : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.triglyceride";
            /// <summary>
            /// <para>Triglyceride </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TriglycerideName")]
            public const string TriglycerideName = "triglyceride";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block, copied here.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key triglyceride equals the HealthDataType suffix. Internal constructor keeps
            /// it a constant holder.
            /// </summary>
            internal Triglyceride() { }
        }

        /// <summary>
        /// <para>The level of triglyceride </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Triglyceride", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Triglyceride' type. This type will be removed in a future release.", true)]
        public abstract class TriglycerideConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Triglyceride
        {
            /// <summary>
            /// Compile-time error on TriglycerideConsts, naming Triglyceride.
            /// </summary>
            private TriglycerideConsts() { }
        }

        /// <summary>
        /// <para>The level of Urine Protein </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Uph", DoNotGenerateAcw = true)]
        public abstract class Uph : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.uph";
            /// <summary>
            /// <para>Urine protein </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("UphName")]
            public const string UphName = "uph";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            /// <summary>
            /// Common key block; strings must match Common.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Value key uph equals the HealthDataType suffix. Internal constructor only.
            /// </summary>
            internal Uph() { }
        }

        /// <summary>
        /// <para>The level of Urine Protein </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Uph", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Uph' type. This type will be removed in a future release.", true)]
        public abstract class UphConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Uph
        {
            /// <summary>
            /// UphConsts inherits the Uph keys, and the Obsolete error fails any reference.
            /// </summary>
            private UphConsts() { }
        }

        /// <summary>
        /// Usg follows the single-value lab layout: the key usg equals the HealthDataType suffix,
        /// with start_time, time_offset and the common keys.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Usg", DoNotGenerateAcw = true)]
        public abstract class Usg : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.usg";
            /// <summary>
            /// Register uses UsgName, the C# name, as the Java field name, as the other Name keys
            /// in this file do.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("UsgName")]
            public const string UsgName = "usg";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Internal constructor: outside this assembly Usg serves only as a holder of
            /// constants.
            /// </summary>
            internal Usg() { }
        }

        /// <summary>
        /// Registered against the same Java class as Usg; the Obsolete attribute below makes any
        /// use of UsgConsts a compile error.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Usg", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Usg' type. This type will be removed in a future release.", true)]
        public abstract class UsgConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Usg
        {
            /// <summary>
            /// The private constructor rules out instances and outside subclasses of UsgConsts.
            /// </summary>
            private UsgConsts() { }
        }

        /// <summary>
        /// <para>The level of ultraviolet exposure.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$UvExposure", DoNotGenerateAcw = true)]
        public abstract class UvExposure : Java.Lang.Object
        {
            /// <summary>
            /// accuracy, altitude, latitude and longitude match AmbientTemperature's keys, so one
            /// set of position strings reads both types.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("ACCURACY")]
            public const string Accuracy = "accuracy";
            [global::Android.Runtime.RegisterAttribute("ALTITUDE")]
            public const string Altitude = "altitude";
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.uv_exposure";
            [global::Android.Runtime.RegisterAttribute("LATITUDE")]
            public const string Latitude = "latitude";
            [global::Android.Runtime.RegisterAttribute("LONGITUDE")]
            public const string Longitude = "longitude";
            /// <summary>
            /// uv_index is the value key; it does not repeat the HealthDataType suffix uv_exposure.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("UV_INDEX")]
            public const string UvIndex = "uv_index";
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// uv_index, comment, the four position keys, start_time, time_offset and the common
            /// keys, with no end_time. Internal constructor only.
            /// </summary>
            internal UvExposure() { }
        }

        /// <summary>
        /// <para>The level of ultraviolet exposure.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$UvExposure", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'UvExposure' type. This type will be removed in a future release.", true)]
        public abstract class UvExposureConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.UvExposure
        {
            /// <summary>
            /// Obsolete error plus private constructor: UvExposureConsts cannot be used.
            /// </summary>
            private UvExposureConsts() { }
        }

        /// <summary>
        /// <para>Represents waist circumference.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$WaistCircumference", DoNotGenerateAcw = true)]
        public abstract class WaistCircumference : Java.Lang.Object
        {
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.waist_circum";
            /// <summary>
            /// waist_circum equals the HealthDataType suffix, following the same pattern as
            /// hip_circum in HipCircumference.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("WAIST_CIRCUM")]
            public const string WaistCircum = "waist_circum";
            /// <summary>
            /// <para>The start time at which the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            /// <summary>
            /// <para>The time difference between the UTC and the time where the data is recorded. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// waist_circum with start_time, time_offset and the common keys. Internal constructor
            /// only.
            /// </summary>
            internal WaistCircumference() { }
        }

        /// <summary>
        /// <para>Represents waist circumference.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$WaistCircumference", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'WaistCircumference' type. This type will be removed in a future release.", true)]
        public abstract class WaistCircumferenceConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.WaistCircumference
        {
            /// <summary>
            /// Compile-time redirect from WaistCircumferenceConsts to WaistCircumference.
            /// </summary>
            private WaistCircumferenceConsts() { }
        }

        /// <summary>
        /// <para>Represents water intake. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$WaterIntake", DoNotGenerateAcw = true)]
        public abstract class WaterIntake : Java.Lang.Object
        {
            /// <summary>
            /// <para>The amount of water intake </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("AMOUNT")]
            public const string Amount = "amount";
            /// <summary>
            /// <para>The comment about the data. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            /// <summary>
            /// <para>String that represents the health data type. </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.water_intake";
            /// <summary>
            /// <para>The unit of amount of water intake </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("UNIT_AMOUNT")]
            public const string UnitAmount = "unit_amount";
            /// <summary>
            /// start_time and time_offset without end_time, the same timing keys CaffeineIntake
            /// uses.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// amount, comment and unit_amount share their strings with CaffeineIntake, so only
            /// HealthDataType distinguishes water from caffeine records. Internal constructor only.
            /// </summary>
            internal WaterIntake() { }
        }

        /// <summary>
        /// <para>Represents water intake. </para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$WaterIntake", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'WaterIntake' type. This type will be removed in a future release.", true)]
        public abstract class WaterIntakeConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.WaterIntake
        {
            /// <summary>
            /// WaterIntakeConsts inherits the keys; the Obsolete error blocks every use.
            /// </summary>
            private WaterIntakeConsts() { }
        }

        /// <summary>
        /// <para>Represents weight.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Weight", DoNotGenerateAcw = true)]
        public abstract class Weight : Java.Lang.Object
        {
            /// <summary>
            /// body_fat and body_fat_mass, fat_free and fat_free_mass, skeletal_muscle and
            /// skeletal_muscle_mass are distinct pairs, one without and one with the mass suffix;
            /// reading the wrong key of a pair returns a different field.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("BASAL_METABOLIC_RATE")]
            public const string BasalMetabolicRate = "basal_metabolic_rate";
            /// <summary>
            /// Inside Weight the simple name BodyFat resolves to this constant, not to the nested
            /// BodyFat type, and its string body_fat equals BodyFat.BodyFatName; code placed here
            /// that needs the type must write HealthConstants.BodyFat.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("BODY_FAT")]
            public const string BodyFat = "body_fat";
            [global::Android.Runtime.RegisterAttribute("BODY_FAT_MASS")]
            public const string BodyFatMass = "body_fat_mass";
            [global::Android.Runtime.RegisterAttribute("COMMENT")]
            public const string Comment = "comment";
            [global::Android.Runtime.RegisterAttribute("FAT_FREE")]
            public const string FatFree = "fat_free";
            [global::Android.Runtime.RegisterAttribute("FAT_FREE_MASS")]
            public const string FatFreeMass = "fat_free_mass";
            [global::Android.Runtime.RegisterAttribute("HEALTH_DATA_TYPE")]
            public const string HealthDataType = "com.quavilor.health.weight";
            /// <summary>
            /// Inside Weight the simple name Height is this constant, whose text height equals
            /// Height.HeightName; the nested Height type must be written HealthConstants.Height
            /// here.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("HEIGHT")]
            public const string Height = "height";
            [global::Android.Runtime.RegisterAttribute("MUSCLE_MASS")]
            public const string MuscleMass = "muscle_mass";
            [global::Android.Runtime.RegisterAttribute("SKELETAL_MUSCLE")]
            public const string SkeletalMuscle = "skeletal_muscle";
            [global::Android.Runtime.RegisterAttribute("SKELETAL_MUSCLE_MASS")]
            public const string SkeletalMuscleMass = "skeletal_muscle_mass";
            /// <summary>
            /// total_body_water is the last composition key; all of them sit beside weight under
            /// the same datauuid of one record.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("TOTAL_BODY_WATER")]
            public const string TotalBodyWater = "total_body_water";
            /// <summary>
            /// <para> Weight </para>
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("WeightName")]
            public const string WeightName = "weight";
            /// <summary>
            /// start_time and time_offset with no end_time, the same timing shape as the other
            /// groups without a session span.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("START_TIME")]
            public const string StartTime = "start_time";
            [global::Android.Runtime.RegisterAttribute("TIME_OFFSET")]
            public const string TimeOffset = "time_offset";
            [global::Android.Runtime.RegisterAttribute("CREATE_TIME")]
            public const string CreateTime = "create_time";
            [global::Android.Runtime.RegisterAttribute("CUSTOM")]
            public const string Custom = "custom";
            [global::Android.Runtime.RegisterAttribute("DEVICE_UUID")]
            public const string DeviceUuid = "deviceuuid";
            [global::Android.Runtime.RegisterAttribute("PACKAGE_NAME")]
            public const string PackageName = "pkg_name";
            [global::Android.Runtime.RegisterAttribute("UPDATE_TIME")]
            public const string UpdateTime = "update_time";
            [global::Android.Runtime.RegisterAttribute("UUID")]
            public const string Uuid = "datauuid";

            /// <summary>
            /// Weight, height and the body-composition keys, with start_time, time_offset and the
            /// common keys. The internal constructor keeps Weight a constant holder outside this
            /// assembly.
            /// </summary>
            internal Weight() { }
        }

        /// <summary>
        /// <para>Represents weight.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/quavilor/android/sdk/healthdata/HealthConstants$Weight", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'Weight' type. This type will be removed in a future release.", true)]
        public abstract class WeightConsts : global::Com.Quavilor.Android.Sdk.Healthdata.HealthConstants.Weight
        {
            /// <summary>
            /// Private constructor plus Obsolete error: WeightConsts can be neither created nor
            /// referenced, and Weight supplies the same strings.
            /// </summary>
            private WeightConsts() { }
        }

    }
}
