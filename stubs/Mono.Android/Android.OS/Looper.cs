// Stand-in for Android's Android.OS.Looper and Handler: the main thread's message queue.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic] static Looper current;
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        Thread thread;

        public static Looper MainLooper { get; private set; }

        public static Looper MyLooper() => current;

        public static void PrepareMainLooper()
        {
            // Unlike Android, which throws if the main looper is already prepared, a second call
            // here just replaces it.
            current = new Looper { thread = Thread.CurrentThread };
            MainLooper = current;
        }

        /// <summary>Runs the queue of the calling thread's looper until Quit.</summary>
        public static void Loop()
        {
            Looper looper = current;
            SynchronizationContext.SetSynchronizationContext(new LooperContext(looper));
            foreach (Action action in looper.queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Runtime.AndroidEnvironment.Raise(e);
                }
            }
        }

        public bool IsCurrentThread => thread == Thread.CurrentThread;

        /// <summary>
        /// Actions already queued still run before Loop returns, unlike Android's quit, which drops
        /// pending messages.
        /// </summary>
        public void Quit() => queue.CompleteAdding();

        internal void Enqueue(Action action)
        {
            if (!queue.IsAddingCompleted)
                queue.Add(action);
        }

        sealed class LooperContext : SynchronizationContext
        {
            readonly Looper looper;

            public LooperContext(Looper looper) => this.looper = looper;

            public override void Post(SendOrPostCallback d, object state) => looper.Enqueue(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (looper.IsCurrentThread)
                {
                    d(state);
                    return;
                }
                new Handler(looper).RunAndWait(() => d(state));
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        public Handler(Looper looper) => this.looper = looper;

        protected Handler(IntPtr javaReference, Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool Post(Action action)
        {
            looper.Enqueue(action);
            // Returns true even after Quit, when Enqueue has dropped the action; Android's
            // Handler.post returns false then.
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Timer timer = null;
            timer = new Timer(_ => { timer.Dispose(); looper.Enqueue(action); }, null, delayMillis, Timeout.Infinite);
            return true;
        }

        /// <summary>Runs the action on the looper's thread and waits for it; exceptions reach the caller.</summary>
        public void RunAndWait(Action action)
        {
            if (looper.IsCurrentThread)
            {
                action();
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                looper.Enqueue(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
