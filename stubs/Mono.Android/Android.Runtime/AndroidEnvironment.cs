// Stand-in for Xamarin.Android's Android.Runtime.AndroidEnvironment: where uncaught exceptions of the main thread go.
using System;

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception e) => Exception = e;

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        internal static void Raise(Exception e)
        {
            var args = new RaiseThrowableEventArgs(e);
            UnhandledExceptionRaiser?.Invoke(null, args);
            // Unhandled, it is only printed here; in Xamarin.Android the app would crash.
            if (!args.Handled)
                Console.Error.WriteLine("FATAL EXCEPTION: main\n" + e);
        }
    }
}
