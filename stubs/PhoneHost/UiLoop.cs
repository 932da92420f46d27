// Stand-in for the phone's main thread: a queue of work run on the thread that owns it. It counts
// the async void operations the app starts on it, so the phone knows when the app is idle.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace PhoneHost
{
    public class UiLoop : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback callback, object state)> _queue = new();
        int _operations;

        public Thread Thread { get; } = Thread.CurrentThread;

        public override void Post(SendOrPostCallback d, object state) => _queue.Add((d, state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == Thread)
            {
                d(state);
                return;
            }
            using var done = new ManualResetEventSlim();
            Post(_ => { try { d(state); } finally { done.Set(); } }, null);
            done.Wait();
        }

        public override void OperationStarted() => Interlocked.Increment(ref _operations);

        public override void OperationCompleted() => Interlocked.Decrement(ref _operations);

        public override SynchronizationContext CreateCopy() => this;

        /// <summary>
        /// Runs queued work until nothing is queued and no operation is under way, or until waiting
        /// says the rest waits for the user; false when the timeout ran out first.
        /// </summary>
        public bool RunUntilIdle(Func<bool> waiting, TimeSpan timeout)
        {
            var clock = Stopwatch.StartNew();
            while (clock.Elapsed < timeout)
            {
                if (_queue.TryTake(out var work, 20))
                {
                    work.callback(work.state);
                    continue;
                }
                if (Volatile.Read(ref _operations) > 0 && !waiting())
                    continue;
                if (!_queue.TryTake(out work, 50))
                    return true;
                work.callback(work.state);
            }
            return false;
        }
    }
}
