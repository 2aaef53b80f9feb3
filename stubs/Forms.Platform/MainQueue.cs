// Stand-in for the phone's UI thread: a queue of work and timers that the host drains on its own
// thread, a SynchronizationContext that posts awaited continuations to it, and a count of what is
// still under way (async void methods, HTTP requests) so the host knows when the app is idle.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace WeldaLio.FormsPlatform
{
    class MainQueue : SynchronizationContext
    {
        class Timer
        {
            public DateTime Due;
            public TimeSpan Interval;
            public Func<bool> Callback;
        }

        readonly object _gate = new object();
        readonly Queue<Action> _work = new Queue<Action>();
        readonly List<Timer> _timers = new List<Timer>();
        readonly AutoResetEvent _signal = new AutoResetEvent(false);
        int _operations;
        static int s_httpInFlight;
        static bool s_watching;

        public Thread Thread { get; private set; } = Thread.CurrentThread;
        public DateTime LastActivity { get; private set; } = DateTime.UtcNow;
        public int Operations => _operations;
        public static int HttpInFlight => s_httpInFlight;

        public void Attach()
        {
            Thread = Thread.CurrentThread;
            SetSynchronizationContext(this);
        }

        public void Enqueue(Action action)
        {
            lock (_gate)
                _work.Enqueue(action);
            _signal.Set();
        }

        public void AddTimer(TimeSpan interval, Func<bool> callback)
        {
            lock (_gate)
                _timers.Add(new Timer { Due = DateTime.UtcNow + interval, Interval = interval, Callback = callback });
            _signal.Set();
        }

        public bool HasDueWork
        {
            get
            {
                lock (_gate)
                    return _work.Count > 0 || _timers.Exists(t => t.Due <= DateTime.UtcNow);
            }
        }

        /// <summary>Runs the queued work and the due timers once; true if anything ran.</summary>
        public bool RunPending()
        {
            var batch = new List<Action>();
            lock (_gate)
            {
                while (_work.Count > 0)
                    batch.Add(_work.Dequeue());
                var now = DateTime.UtcNow;
                foreach (var timer in _timers.FindAll(t => t.Due <= now))
                {
                    _timers.Remove(timer);
                    batch.Add(() =>
                    {
                        if (timer.Callback())
                        {
                            timer.Due = DateTime.UtcNow + timer.Interval;
                            lock (_gate)
                                _timers.Add(timer);
                        }
                    });
                }
            }
            if (batch.Count == 0)
                return false;

            var previous = Current;
            SetSynchronizationContext(this);
            try
            {
                foreach (var action in batch)
                {
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        // On Android an uncaught exception on the main thread ends the app; here
                        // it is recorded and the rest of the batch still runs.
                        PhonePlatform.Report(ex);
                    }
                }
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
            LastActivity = DateTime.UtcNow;
            return true;
        }

        /// <summary>Blocks until work is queued, a timer falls due or max passes.</summary>
        public void WaitForWork(TimeSpan max)
        {
            TimeSpan wait = max;
            lock (_gate)
            {
                if (_work.Count > 0)
                    return;
                foreach (var t in _timers)
                {
                    var left = t.Due - DateTime.UtcNow;
                    if (left < wait)
                        wait = left;
                }
            }
            if (wait > TimeSpan.Zero)
                _signal.WaitOne(wait);
        }

        public override void Post(SendOrPostCallback d, object state) => Enqueue(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == Thread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Enqueue(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
        }

        /// <summary>
        /// The base SynchronizationContext returns a new instance here; this one returns itself, so
        /// copies post to the same queue and share its operation count.
        /// </summary>
        public override SynchronizationContext CreateCopy() => this;

        // async void methods report their start and end here.
        public override void OperationStarted() => Interlocked.Increment(ref _operations);

        /// <summary>
        /// OperationStarted and OperationCompleted do nothing in the base SynchronizationContext;
        /// here they keep the count the host reads to judge idleness, and a completion wakes
        /// WaitForWork.
        /// </summary>
        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref _operations);
            _signal.Set();
        }

        /// <summary>Counts HTTP requests under way through the HttpClient diagnostics events.</summary>
        public static void WatchHttp()
        {
            if (s_watching)
                return;
            s_watching = true;
            DiagnosticListener.AllListeners.Subscribe(new Observer<DiagnosticListener>(listener =>
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                    listener.Subscribe(new Observer<KeyValuePair<string, object>>(e =>
                    {
                        if (e.Key == "System.Net.Http.Request")
                            Interlocked.Increment(ref s_httpInFlight);
                        else if (e.Key == "System.Net.Http.Response")
                        {
                            Interlocked.Decrement(ref s_httpInFlight);
                            PhonePlatform.Queue?._signal.Set();
                        }
                    }), name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
            }));
        }

        class Observer<T> : IObserver<T>
        {
            readonly Action<T> _next;
            public Observer(Action<T> next) { _next = next; }
            public void OnNext(T value) => _next(value);
            public void OnError(Exception error) { }
            public void OnCompleted() { }
        }
    }
}
