// Stand-in for Android's Android.Database cursors: a bound cursor reads nothing, as there is no Java VM here.
using System;
using Android.Runtime;

namespace Android.Database
{
    public interface ICursor : IJavaObject
    {
    }

    public class CursorWindow : Java.Lang.Object
    {
    }

    public abstract class AbstractWindowedCursor : Java.Lang.Object, ICursor
    {
        protected AbstractWindowedCursor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract int Count { get; }

        public abstract string[] GetColumnNames();
    }
}
