// Stand-in for Android's Java.Lang.Object: the base of every bound Java type; there is no Java VM here.
using System;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public Object()
        {
        }

        public virtual void Dispose()
        {
        }
    }
}
