// Stands in for the phone's main (UI) thread and its looper: app code runs one piece at a time, posted work in the
// order it was posted, and an await in that code comes back to it. The host's taps and screen reads run on it too.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Xamarin.Forms.Platform.Android
{
    public static class MainThread
    {
        static readonly object Gate = new object();
        static readonly SynchronizationContext Looper = new LooperContext();
        static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static MainThread()
        {
            new Thread(() =>
            {
                foreach (var work in Queue.GetConsumingEnumerable())
                {
                    Run(work);
                }
            }) { IsBackground = true, Name = "main" }.Start();
        }

        public static bool IsCurrent => Monitor.IsEntered(Gate);

        public static T Run<T>(Func<T> work)
        {
            lock (Gate)
            {
                var outer = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(Looper);
                try
                {
                    return work();
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(outer);
                }
            }
        }

        public static void Run(Action work) => Run<object>(() =>
        {
            work();
            return null;
        });

        public static void Post(Action work) => Queue.Add(work);

        class LooperContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => MainThread.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => Run(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
