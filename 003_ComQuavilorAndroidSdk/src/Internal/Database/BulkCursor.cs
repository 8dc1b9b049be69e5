/*
 * Mirrors the constant fields of the Java IBulkCursor interface in C#, which are seven transaction
 * codes plus a descriptor string. The Register attribute links each constant to its Java field
 * name. Neither class can be created from outside; they only carry constants.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Database;

namespace Com.Quavilor.Android.Sdk.Internal.Database
{
    [global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/internal/database/IBulkCursor", DoNotGenerateAcw=true)]
    public abstract class BulkCursor : global::Java.Lang.Object
    {
        /// <summary>
        /// Each code has a twin with the same value in BulkCursorNative.InterfaceConsts, so editing
        /// one set without the other makes them disagree.
        /// </summary>
        [global::Android.Runtime.Register ("CLOSE_TRANSACTION")]
		public const int CloseTransaction = (int) 7;

        [global::Android.Runtime.Register ("DEACTIVATE_TRANSACTION")]
		public const int DeactivateTransaction = (int) 2;

        [global::Android.Runtime.Register ("GET_CURSOR_WINDOW_TRANSACTION")]
		public const int GetCursorWindowTransaction = (int) 1;

        [global::Android.Runtime.Register ("GET_EXTRAS_TRANSACTION")]
		public const int GetExtrasTransaction = (int) 5;

        [global::Android.Runtime.Register ("ON_MOVE_TRANSACTION")]
		public const int OnMoveTransaction = (int) 4;

        [global::Android.Runtime.Register ("REQUERY_TRANSACTION")]
		public const int RequeryTransaction = (int) 3;

        [global::Android.Runtime.Register ("RESPOND_TRANSACTION")]
		public const int RespondTransaction = (int) 6;

        [global::Android.Runtime.Register ("descriptor")]
		public const string Descriptor = "android.content.IBulkCursor";

        /// <summary>
        /// Internal, so code outside this assembly can neither create nor derive from BulkCursor.
        /// </summary>
        internal BulkCursor ()
        {
        }
    }

    /// <summary>
    /// This keeps the old name only to point callers at BulkCursor. The true flag on Obsolete turns
    /// any use of it into a compile error.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/quavilor/android/sdk/internal/database/IBulkCursor", DoNotGenerateAcw=true)]
    [Obsolete ("Use the 'BulkCursor' type. This type will be removed in a future release.", true)]
    public abstract class BulkCursorConsts : global::Com.Quavilor.Android.Sdk.Internal.Database.BulkCursor {

        private BulkCursorConsts ()
        {
        }
    }
}
