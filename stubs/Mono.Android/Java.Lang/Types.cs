// Stand-in for Android's java.lang, java.util and java.io types that bound code names; there is no Java VM here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed class Boolean : Object
    {
        public bool BooleanValue() => false;
    }

    public sealed class Long : Object
    {
    }

    public class Throwable : System.Exception, IJavaObject
    {
        public IntPtr Handle => IntPtr.Zero;

        public void Dispose()
        {
        }
    }

    public class Exception : Throwable
    {
    }

    public interface IIterable : IJavaObject
    {
    }
}

namespace Java.Util
{
    public interface IIterator : IJavaObject
    {
    }
}

namespace Java.IO
{
    public interface ICloseable : IJavaObject
    {
    }
}
