/*
 * Gives C# access to a Java unit-of-measure class through JNI. Each static property reads one Java
 * static field that holds a unit instance. The instance and static methods forward unit names,
 * compatibility checks and value conversions to the Java implementation. Every field and method is
 * found by name plus JNI type descriptor through the outer class's cached _members table, while
 * each nested class keeps its own table so its wrapper stands for the matching Java subclass.
 * Strings sent to Java become local references that the calling method deletes in a finally block.
 * Methods whose Register attribute names a handler also get a Java-to-C# callback, so Java calls
 * reach C# overrides.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Quavilor.Android.Sdk.Healthdata {
	/// <summary>
	/// <para>This enum class is an abstract class of health data units, which defines information about health data units and enclosed by HealthDataUnit type. This type is used to get<c> </c>the unit information from<c> </c>data points that you obtain from the<a href="HealthDataResolver.html">HealthDataResolver</a> like the following:</para>
	/// </summary>
	[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit", DoNotGenerateAcw=true)]
	public abstract partial class HealthDataUnit : Java.Lang.Object {
		/// <summary>
		/// Every read goes back to Java; nothing is cached on the C# side. The field id joins the
		/// field name and its JNI type descriptor with a dot, so this one names static field
		/// CELSIUS of type HealthDataUnit. GetObjectValue returns a fresh local reference.
		/// TransferLocalRef hands that reference to the wrapper, which releases it, so repeated
		/// reads don't build up local references in the current JNI frame.
		/// </summary>
		[Register ("CELSIUS")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Celsius {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("CELSIUS.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses the same read pattern as Celsius. The text before the dot must match the Java field
		/// name exactly, because the lookup happens when the property is first read at run time,
		/// not when the code is built.
		/// </summary>
		[Register ("CENTIMETER")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Centimeter {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("CENTIMETER.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Register attribute only records the Java name. The getter works from its own string,
		/// so renaming the C# property is harmless, but changing the string changes which Java
		/// field is read.
		/// </summary>
		[Register ("FAHRENHEIT")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Fahrenheit {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("FAHRENHEIT.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The underscore appears only in the Java field name. The C# name is the Pascal-cased
		/// form, and the string passed to GetObjectValue keeps the Java spelling.
		/// </summary>
		[Register ("FLUID_OUNCE")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit FluidOunce {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("FLUID_OUNCE.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// There is no setter, so C# code can only read this Java static field through the binding
		/// and can't replace the instance it holds.
		/// </summary>
		[Register ("FOOT")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Foot {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("FOOT.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each access makes one JNI field read and one wrapper lookup. Code that uses the unit
		/// many times in a loop can read the property once and reuse the value.
		/// </summary>
		[Register ("GRAM")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Gram {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("GRAM.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The declared result is the abstract HealthDataUnit, while the Java object stored in the
		/// field may belong to one of its subclasses. Callers should rely only on the base members.
		/// </summary>
		[Register ("GRAMS_PER_DECILITER")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit GramsPerDeciliter {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("GRAMS_PER_DECILITER.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads HBA1C_PERCENT. The property name's casing differs from the nested class
		/// HbA1cPercentUnit, and nothing in the code links the two by name.
		/// </summary>
		[Register ("HBA1C_PERCENT")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Hba1cPercent {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("HBA1C_PERCENT.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as the other unit fields: the type descriptor after the dot must be the
		/// full HealthDataUnit class path in slash form, ending with a semicolon.
		/// </summary>
		[Register ("INCH")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Inch {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("INCH.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the KELVIN field. The returned wrapper owns the reference that GetObjectValue
		/// produced, so the caller doesn't have to free anything.
		/// </summary>
		[Register ("KELVIN")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Kelvin {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("KELVIN.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the KILOGRAM static field on the outer Java class. The lookup goes through the
		/// outer _members table, not a nested class's table.
		/// </summary>
		[Register ("KILOGRAM")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Kilogram {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("KILOGRAM.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field id and descriptor follow the same name.descriptor layout used by every unit
		/// property above and below.
		/// </summary>
		[Register ("KILOMETER")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Kilometer {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("KILOMETER.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the KILOPASCAL field. Each read produces a wrapper for whatever object the Java
		/// field currently holds.
		/// </summary>
		[Register ("KILOPASCAL")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Kilopascal {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("KILOPASCAL.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads LITER through the shared static-field accessor of _members, which caches the field
		/// id after the first lookup.
		/// </summary>
		[Register ("LITER")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Liter {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("LITER.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the METER field. The descriptor part is identical for all unit fields because they
		/// all share the declared type HealthDataUnit.
		/// </summary>
		[Register ("METER")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Meter {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("METER.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MICROMOLES_PER_LITER. A typo in this long field name would only show up at run
		/// time, when the property is first read.
		/// </summary>
		[Register ("MICROMOLES_PER_LITER")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit MicromolesPerLiter {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("MICROMOLES_PER_LITER.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MILE with the same ownership transfer of the local reference as the other getters.
		/// </summary>
		[Register ("MILE")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Mile {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("MILE.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MILLIGRAMS_PER_DECILITER. The C# name again drops the underscores that the Java
		/// field name keeps.
		/// </summary>
		[Register ("MILLIGRAMS_PER_DECILITER")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit MilligramsPerDeciliter {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("MILLIGRAMS_PER_DECILITER.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the MILLILITER static field. It is a different field from MILLIMETER below despite
		/// the similar names.
		/// </summary>
		[Register ("MILLILITER")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Milliliter {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("MILLILITER.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the MILLIMETER field. Keep the string and the property name paired when editing
		/// neighbouring entries, because they are easy to mix up.
		/// </summary>
		[Register ("MILLIMETER")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Millimeter {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("MILLIMETER.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MILLIMETER_OF_MERCURY from the outer class's static fields, following the same
		/// steps as every other unit getter.
		/// </summary>
		[Register ("MILLIMETER_OF_MERCURY")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit MillimeterOfMercury {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("MILLIMETER_OF_MERCURY.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MILLIMOLES_PER_LITER. The returned wrapper's lifetime is independent of the Java
		/// static field, which keeps its own reference.
		/// </summary>
		[Register ("MILLIMOLES_PER_LITER")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit MillimolesPerLiter {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("MILLIMOLES_PER_LITER.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MILLIMOLES_PER_MOLE using the same name.descriptor field id scheme.
		/// </summary>
		[Register ("MILLIMOLES_PER_MOLE")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit MillimolesPerMole {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("MILLIMOLES_PER_MOLE.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the POUND field. Like every unit getter, it can't be overridden, because the
		/// property is static.
		/// </summary>
		[Register ("POUND")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Pound {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("POUND.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads RANKINE. The field id string is built into the code, so no C# input can change
		/// which Java field is read.
		/// </summary>
		[Register ("RANKINE")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Rankine {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("RANKINE.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads YARD, the last unit field. Add any new unit by copying this pattern with the exact
		/// Java field name.
		/// </summary>
		[Register ("YARD")]
		public static Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit Yard {
			get {
				return Java.Lang.Object.GetObject<Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (_members.StaticFields.GetObjectValue ("YARD.Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Protected access to the Java instance field mUnit of this object. The descriptor
		/// "Ljava/lang/String;" must match the field's declared Java type.
		/// </summary>
		[Register ("mUnit")]
		protected string MUnit {
			get {
				// The returned local reference is copied into a C# string, and TransferLocalRef
				// makes GetString release it afterwards.
				var __ret = JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mUnit.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				// Builds a temporary Java string for the new value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// SetValue stores the string object into the Java field. The field then refers
					// to the object itself, so deleting the temporary local reference afterwards
					// doesn't clear the field.
					_members.InstanceFields.SetValue ("mUnit.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally, so the temporary reference is freed even if the field write
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Protected access to the Java int field mUnitType. The "I" descriptor means a 32-bit int,
		/// and values pass through with no range check on this side.
		/// </summary>
		[Register ("mUnitType")]
		protected int MUnitType {
			get {
				return _members.InstanceFields.GetInt32Value ("mUnitType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mUnitType.I", this, value);
			}
		}

		/// <summary>
		/// Lookup table for the outer Java class. It caches field and method ids by the
		/// "name.descriptor" strings used throughout the class and records HealthDataUnit as the
		/// managed type. Every static property and method here goes through it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit", typeof (HealthDataUnit));

		/// <summary>
		/// Wrapper for the nested Java class whose binary name ends in $CelsiusUnit; in JNI naming,
		/// the $ marks a class nested in HealthDataUnit. DoNotGenerateAcw means no Java class is
		/// produced for this type, so it only stands for an existing Java class.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$CelsiusUnit", DoNotGenerateAcw=true)]
		public class CelsiusUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			/// <summary>
			/// Each nested wrapper has its own table keyed by the subclass name. That way,
			/// class_ref and the threshold members point at the subclass and not at the outer
			/// class.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$CelsiusUnit", typeof (CelsiusUnit));

			/// <summary>
			/// The new keyword hides the outer class_ref, so code that reaches class_ref through
			/// CelsiusUnit gets the subclass's Java class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning the nested table tells the runtime which Java class describes this
			/// object's members.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
			/// stands for. The runtime uses them when dispatching calls and wrapping objects, and
			/// both come from the nested table.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime calls this when it wraps an existing Java object of this subclass, and
			/// transfer says whether the wrapper takes over the incoming reference. No other
			/// constructor is declared.
			/// </summary>
			protected CelsiusUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for the nested Java class $CentimeterUnit, built the same way as CelsiusUnit
		/// with its own lookup table.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$CentimeterUnit", DoNotGenerateAcw=true)]
		public class CentimeterUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			/// <summary>
			/// The Java class name in this string and in the Register attribute must stay
			/// identical, because both identify the same Java class.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$CentimeterUnit", typeof (CentimeterUnit));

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

			protected CentimeterUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for the nested Java class $FahrenheitUnit. It carries no members of its own
		/// beyond the peer plumbing, and all behaviour comes from HealthDataUnit.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$FahrenheitUnit", DoNotGenerateAcw=true)]
		public class FahrenheitUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$FahrenheitUnit", typeof (FahrenheitUnit));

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

			protected FahrenheitUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $FluidOunceUnit, with the same structure as the other nested unit classes.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$FluidOunceUnit", DoNotGenerateAcw=true)]
		public class FluidOunceUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$FluidOunceUnit", typeof (FluidOunceUnit));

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

			protected FluidOunceUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $FootUnit. Its threshold members report FootUnit, not HealthDataUnit.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$FootUnit", DoNotGenerateAcw=true)]
		public class FootUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$FootUnit", typeof (FootUnit));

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

			protected FootUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $GramUnit. Its protected constructor is the only way an instance comes to
		/// exist.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$GramUnit", DoNotGenerateAcw=true)]
		public class GramUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$GramUnit", typeof (GramUnit));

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

			protected GramUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $GramsPerDeciliterUnit, with its own cached class handle.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$GramsPerDeciliterUnit", DoNotGenerateAcw=true)]
		public class GramsPerDeciliterUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$GramsPerDeciliterUnit", typeof (GramsPerDeciliterUnit));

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

			protected GramsPerDeciliterUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for the Java class $HbA1cPercentUnit; its spelling follows the Java class name,
		/// not the static property.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$HbA1cPercentUnit", DoNotGenerateAcw=true)]
		public class HbA1cPercentUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$HbA1cPercentUnit", typeof (HbA1cPercentUnit));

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

			protected HbA1cPercentUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $InchUnit, built like every other nested unit wrapper.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$InchUnit", DoNotGenerateAcw=true)]
		public class InchUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$InchUnit", typeof (InchUnit));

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

			protected InchUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $KelvinUnit; its table is looked up by the string below.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$KelvinUnit", DoNotGenerateAcw=true)]
		public class KelvinUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$KelvinUnit", typeof (KelvinUnit));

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

			protected KelvinUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $KilogramUnit. Conversion and name methods are inherited unchanged from the
		/// outer class.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$KilogramUnit", DoNotGenerateAcw=true)]
		public class KilogramUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$KilogramUnit", typeof (KilogramUnit));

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

			protected KilogramUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $KilometerUnit, with the same peer members as its siblings.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$KilometerUnit", DoNotGenerateAcw=true)]
		public class KilometerUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$KilometerUnit", typeof (KilometerUnit));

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

			protected KilometerUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $KilopascalUnit.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$KilopascalUnit", DoNotGenerateAcw=true)]
		public class KilopascalUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$KilopascalUnit", typeof (KilopascalUnit));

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

			protected KilopascalUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $LiterUnit; class_ref here resolves to the nested Java class.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$LiterUnit", DoNotGenerateAcw=true)]
		public class LiterUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$LiterUnit", typeof (LiterUnit));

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

			protected LiterUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $MeterUnit, built like CelsiusUnit.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MeterUnit", DoNotGenerateAcw=true)]
		public class MeterUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MeterUnit", typeof (MeterUnit));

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

			protected MeterUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $MicromolesPerLiterUnit.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MicromolesPerLiterUnit", DoNotGenerateAcw=true)]
		public class MicromolesPerLiterUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MicromolesPerLiterUnit", typeof (MicromolesPerLiterUnit));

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

			protected MicromolesPerLiterUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $MileUnit; the runtime uses its constructor to wrap existing Java objects of
		/// that class.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MileUnit", DoNotGenerateAcw=true)]
		public class MileUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MileUnit", typeof (MileUnit));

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

			protected MileUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $MilligramsPerDeciliterUnit.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MilligramsPerDeciliterUnit", DoNotGenerateAcw=true)]
		public class MilligramsPerDeciliterUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MilligramsPerDeciliterUnit", typeof (MilligramsPerDeciliterUnit));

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

			protected MilligramsPerDeciliterUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for the nested Java class named $MilliliterOfMercuryUnit, exactly as spelled in
		/// both strings here.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MilliliterOfMercuryUnit", DoNotGenerateAcw=true)]
		public class MilliliterOfMercuryUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MilliliterOfMercuryUnit", typeof (MilliliterOfMercuryUnit));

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

			protected MilliliterOfMercuryUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $MilliliterUnit.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MilliliterUnit", DoNotGenerateAcw=true)]
		public class MilliliterUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MilliliterUnit", typeof (MilliliterUnit));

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

			protected MilliliterUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $MillimeterUnit, with its own JniPeerMembers table.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MillimeterUnit", DoNotGenerateAcw=true)]
		public class MillimeterUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MillimeterUnit", typeof (MillimeterUnit));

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

			protected MillimeterUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $MillimolesPerLiterUnit.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MillimolesPerLiterUnit", DoNotGenerateAcw=true)]
		public class MillimolesPerLiterUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MillimolesPerLiterUnit", typeof (MillimolesPerLiterUnit));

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

			protected MillimolesPerLiterUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $MillimolesPerMoleUnit.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MillimolesPerMoleUnit", DoNotGenerateAcw=true)]
		public class MillimolesPerMoleUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$MillimolesPerMoleUnit", typeof (MillimolesPerMoleUnit));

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

			protected MillimolesPerMoleUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $PoundUnit, built like the other nested classes.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$PoundUnit", DoNotGenerateAcw=true)]
		public class PoundUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$PoundUnit", typeof (PoundUnit));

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

			protected PoundUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $RankineUnit.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$RankineUnit", DoNotGenerateAcw=true)]
		public class RankineUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$RankineUnit", typeof (RankineUnit));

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

			protected RankineUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wrapper for $YardUnit, the last nested unit wrapper; a new unit subclass would follow
		/// this same shape.
		/// </summary>
		[Register ("com/quavilor/android/sdk/healthdata/HealthDataUnit$YardUnit", DoNotGenerateAcw=true)]
		public class YardUnit : Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit {
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/quavilor/android/sdk/healthdata/HealthDataUnit$YardUnit", typeof (YardUnit));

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

			protected YardUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Handle to the outer Java class, taken from _members. Each nested class hides this with
		/// its own class_ref.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The outer table is used for objects whose managed type is HealthDataUnit itself. Each
		/// nested class overrides this with its own table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks HealthDataUnit's Java class as the boundary the runtime compares against when
		/// choosing how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. This is the path the runtime takes when a Java
		/// reference arrives in C#, as in the static getters and ValueOf.
		/// </summary>
		protected HealthDataUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataUnit']/constructor[@name='HealthDataUnit' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe HealthDataUnit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The descriptor "()V" selects the Java constructor that takes no arguments and
			// returns nothing.
			const string __id = "()V";

			// Handle is already set when the runtime is building this object for an existing Java
			// instance. In that case no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() means a managed subclass gets a Java object of the class
			// registered for that subclass, not of the abstract base. The call returns a new local
			// reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle must run before FinishCreateInstance, so the constructor call in the next
			// step has this object's handle to run on. TransferLocalRef lets the wrapper take over
			// the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated by
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for getUnitName. It stays null until Java first needs to route
		/// that call into C#.
		/// </summary>
		static Delegate cb_getUnitName;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only once and returns the same instance on every later call.
		/// JNINativeWrapper.CreateDelegate wraps n_GetUnitName so that managed exceptions are
		/// handed to Java instead of crossing into native code unhandled.
		/// </summary>
		static Delegate GetGetUnitNameHandler ()
		{
			if (cb_getUnitName == null)
				cb_getUnitName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnitName);
			return cb_getUnitName;
		}

		/// <summary>
		/// Entry point when Java calls getUnitName on an object backed by a C# subclass. It looks
		/// up the managed object with DoNotTransfer, because Java still owns that reference, then
		/// reads UnitName so any C# override runs.
		/// </summary>
		static IntPtr n_GetUnitName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString returns a new local reference, which goes back to Java as the method
			// result.
			return JNIEnv.NewString (__this.UnitName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the unit's name as reported by the Java getUnitName method. Virtual dispatch
		/// means a subclass's own getUnitName runs for subclass objects.
		/// </summary>
		public virtual unsafe string UnitName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataUnit']/method[@name='getUnitName' and count(parameter)=0]"
			[Register ("getUnitName", "()Ljava/lang/String;", "GetGetUnitNameHandler")]
			get {
				const string __id = "getUnitName.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the returned local reference after copying
				// the text into a C# string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataUnit']/method[@name='convert' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("convert", "(DLjava/lang/String;Ljava/lang/String;)D", "")]
		public static unsafe double Convert (double p0, string p1, string p2)
		{
			// Static conversion taking a value and two unit names; the descriptor reads as double,
			// String and String returning double. For example, Convert(2.5, a, b) puts 2.5 in slot
			// 0 and the handles for a and b in slots 1 and 2, matching the Java parameter order.
			const string __id = "convert.(DLjava/lang/String;Ljava/lang/String;)D";
		
			// Both strings are converted before the try block, and the finally block deletes both,
			// even when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// stackalloc keeps the three argument slots on the stack for this call only, so no
				// heap allocation is made. The slot order must follow the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The result is a primitive double, so no reference cleanup is needed for it.
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached callback delegate for convertTo(double, HealthDataUnit), filled the first time
		/// Java needs it.
		/// </summary>
		static Delegate cb_convertTo_DLcom_quavilor_android_sdk_healthdata_HealthDataUnit_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate lazily and reuses it afterwards, in the same way as the
		/// getUnitName handler.
		/// </summary>
		static Delegate GetConvertTo_DLcom_quavilor_android_sdk_healthdata_HealthDataUnit_Handler ()
		{
			if (cb_convertTo_DLcom_quavilor_android_sdk_healthdata_HealthDataUnit_ == null)
				cb_convertTo_DLcom_quavilor_android_sdk_healthdata_HealthDataUnit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr, double>) n_ConvertTo_DLcom_quavilor_android_sdk_healthdata_HealthDataUnit_);
			return cb_convertTo_DLcom_quavilor_android_sdk_healthdata_HealthDataUnit_;
		}

		/// <summary>
		/// Java-to-C# path for convertTo. The receiver and the target unit are both looked up with
		/// DoNotTransfer, because Java keeps ownership, and the double is passed unchanged to the
		/// C# ConvertTo, where a managed override can supply the result.
		/// </summary>
		static double n_ConvertTo_DLcom_quavilor_android_sdk_healthdata_HealthDataUnit_ (IntPtr jnienv, IntPtr native__this, double p0, IntPtr native_p1)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit p1 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.ConvertTo (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataUnit']/method[@name='convertTo' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='com.quavilor.android.sdk.healthdata.HealthDataUnit']]"
		[Register ("convertTo", "(DLcom/quavilor/android/sdk/healthdata/HealthDataUnit;)D", "GetConvertTo_DLcom_quavilor_android_sdk_healthdata_HealthDataUnit_Handler")]
		public virtual unsafe double ConvertTo (double p0, global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit p1)
		{
			// Converts p0 from this unit into unit p1 by calling the Java convertTo. Slot 0 holds
			// the value and slot 1 holds the target unit's handle.
			const string __id = "convertTo.(DLcom/quavilor/android/sdk/healthdata/HealthDataUnit;)D";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A null p1 is sent as a zero handle, which Java receives as null; how that is handled
			// is up to the Java method.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Virtual invocation, so the Java subclass's convertTo runs for subclass objects.
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataUnit']/method[@name='convertTo' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String']]"
		[Register ("convertTo", "(DLjava/lang/String;)D", "")]
		public unsafe double ConvertTo (double p0, string p1)
		{
			// Overload that takes the target unit by name. Its Register attribute names no handler
			// and the C# method is not virtual, so Java has no callback path into it.
			const string __id = "convertTo.(DLjava/lang/String;)D";
		
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// InvokeNonvirtualDoubleMethod runs the convertTo(double, String) body declared on
				// HealthDataUnit itself, even when the Java object belongs to a subclass that
				// overrides it. The virtual overload above behaves differently.
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs in finally, so the name's local reference is freed whether the call returns
				// or throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for isCompatible(HealthDataUnit), created on first use.
		/// </summary>
		static Delegate cb_isCompatible_Lcom_quavilor_android_sdk_healthdata_HealthDataUnit_;
#pragma warning disable 0169
		static Delegate GetIsCompatible_Lcom_quavilor_android_sdk_healthdata_HealthDataUnit_Handler ()
		{
			if (cb_isCompatible_Lcom_quavilor_android_sdk_healthdata_HealthDataUnit_ == null)
				cb_isCompatible_Lcom_quavilor_android_sdk_healthdata_HealthDataUnit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsCompatible_Lcom_quavilor_android_sdk_healthdata_HealthDataUnit_);
			return cb_isCompatible_Lcom_quavilor_android_sdk_healthdata_HealthDataUnit_;
		}

		/// <summary>
		/// Java-to-C# path for isCompatible. Both objects are looked up without taking ownership,
		/// and the bool from the C# method, which may be a managed override, goes back to Java.
		/// </summary>
		static bool n_IsCompatible_Lcom_quavilor_android_sdk_healthdata_HealthDataUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit p0 = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsCompatible (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataUnit']/method[@name='isCompatible' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataUnit']]"
		[Register ("isCompatible", "(Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;)Z", "GetIsCompatible_Lcom_quavilor_android_sdk_healthdata_HealthDataUnit_Handler")]
		public virtual unsafe bool IsCompatible (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit p0)
		{
			// Asks Java whether this unit and p0 are compatible. The single argument slot holds
			// p0's handle, or zero when p0 is null.
			const string __id = "isCompatible.(Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;)Z";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual boolean invocation, so a Java subclass's isCompatible decides for subclass
			// objects.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataUnit']/method[@name='isCompatible' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("isCompatible", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsCompatible (string p0, string p1)
		{
			// Static check that takes two unit names instead of unit objects; the descriptor reads
			// as String, String returning boolean.
			const string __id = "isCompatible.(Ljava/lang/String;Ljava/lang/String;)Z";
		
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The two argument slots are filled in the same order as the Java parameters, so
				// swapping p0 and p1 here would swap them on the Java side too.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Both local references are released in finally, whatever the call's outcome.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for matchUnitName, built the first time Java needs it.
		/// </summary>
		static Delegate cb_matchUnitName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMatchUnitName_Ljava_lang_String_Handler ()
		{
			if (cb_matchUnitName_Ljava_lang_String_ == null)
				cb_matchUnitName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MatchUnitName_Ljava_lang_String_);
			return cb_matchUnitName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for matchUnitName. The incoming Java string is copied into a C# string
		/// with DoNotTransfer, because its local reference belongs to the calling Java frame and
		/// must not be freed here.
		/// </summary>
		static bool n_MatchUnitName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit __this = global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MatchUnitName (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataUnit']/method[@name='matchUnitName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("matchUnitName", "(Ljava/lang/String;)Z", "GetMatchUnitName_Ljava_lang_String_Handler")]
		public virtual unsafe bool MatchUnitName (string p0)
		{
			// Asks the Java object whether the given name matches this unit. The name travels as a
			// temporary Java string that is deleted after the call.
			const string __id = "matchUnitName.(Ljava/lang/String;)Z";
		
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual dispatch, so subclasses with their own matchUnitName decide the match
				// for their objects.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataUnit']/method[@name='registerDataUnit' and count(parameter)=1 and parameter[1][@type='com.quavilor.android.sdk.healthdata.HealthDataUnit']]"
		[Register ("registerDataUnit", "(Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;)V", "")]
		public static unsafe void RegisterDataUnit (global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit p0)
		{
			// Passes a unit object to the static Java method registerDataUnit. Only p0's handle
			// crosses over, a null p0 is sent as a Java null, and nothing is returned.
			const string __id = "registerDataUnit.(Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The call is void, so the only output on the C# side is whatever exception the Java
			// method raises.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quavilor.android.sdk.healthdata']/class[@name='HealthDataUnit']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;", "")]
		public static unsafe global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit ValueOf (string p0)
		{
			// Looks up a unit by its name through the static Java valueOf, then wraps the returned
			// object.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/quavilor/android/sdk/healthdata/HealthDataUnit;";
		
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef makes the new wrapper own the returned local reference, so
				// nothing else needs to free it.
				return global::Java.Lang.Object.GetObject<global::Com.Quavilor.Android.Sdk.Healthdata.HealthDataUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The name's local reference is deleted in finally. This runs after GetObject has
				// wrapped the result, so the returned object is unaffected.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
