// Stand-in: the phone's UI thread (Android's main looper) and the MAUI dispatcher over it.
// One thread runs queued work in order; delayed work and dispatcher timers are queued when due.
// The queue tells when it is idle, so the phone can print the screen once the app has settled.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.Dispatching;

namespace MauiHost
{
    /// <summary>The UI thread: a queue of work run in order on one thread, with a synchronization
    /// context so that awaits on it come back to it.</summary>
    public sealed class UiThread : IDispatcher, IDispatcherProvider, IDisposable
    {
        readonly object _lock = new object();
        readonly Queue<Action> _queue = new Queue<Action>();
        readonly List<DelayedWork> _delayed = new List<DelayedWork>();
        readonly Thread _thread;
        bool _running;
        bool _stopped;

        /// <summary>Unhandled exceptions of work run on the UI thread (a real phone would crash;
        /// here they are reported with the next screen).</summary>
        public event Action<Exception> Crashed;

        public UiThread(string name)
        {
            _thread = new Thread(Loop) { IsBackground = true, Name = name };
            _thread.Start();
        }

        public bool IsUiThread => Thread.CurrentThread == _thread;

        public bool IsDispatchRequired => !IsUiThread;

        public bool Dispatch(Action action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));
            lock (_lock)
            {
                if (_stopped)
                    return false;
                _queue.Enqueue(action);
                Monitor.PulseAll(_lock);
            }
            return true;
        }

        public bool DispatchDelayed(TimeSpan delay, Action action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));
            if (delay <= TimeSpan.Zero)
                return Dispatch(action);
            var work = new DelayedWork { Due = DateTime.UtcNow + delay, Action = action };
            lock (_lock)
            {
                if (_stopped)
                    return false;
                _delayed.Add(work);
            }
            work.Timer = new Timer(_ =>
            {
                lock (_lock)
                    _delayed.Remove(work);
                work.Timer.Dispose();
                Dispatch(work.Action);
            }, null, delay, Timeout.InfiniteTimeSpan);
            return true;
        }

        public IDispatcherTimer CreateTimer() => new UiTimer(this);

        /// <summary>Every thread gets the one UI dispatcher (the app has a single window).</summary>
        public IDispatcher GetForCurrentThread() => this;

        /// <summary>Runs <paramref name="func"/> on the UI thread and waits for its result.</summary>
        public T Invoke<T>(Func<T> func)
        {
            if (IsUiThread)
                return func();
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Dispatch(() =>
            {
                try { done.SetResult(func()); }
                catch (Exception ex) { done.SetException(ex); }
            });
            return done.Task.GetAwaiter().GetResult();
        }

        public void Invoke(Action action) => Invoke(() => { action(); return 0; });

        /// <summary>True when no work is queued or running and no delayed work falls due within
        /// <paramref name="horizon"/> (repeating timers do not count: they never end).</summary>
        public bool IsIdle(TimeSpan horizon)
        {
            lock (_lock)
            {
                if (_running || _queue.Count > 0)
                    return false;
                var limit = DateTime.UtcNow + horizon;
                foreach (var work in _delayed)
                    if (work.Due <= limit)
                        return false;
                return true;
            }
        }

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiSynchronizationContext(this));
            while (true)
            {
                Action action;
                lock (_lock)
                {
                    _running = false;
                    while (_queue.Count == 0 && !_stopped)
                        Monitor.Wait(_lock);
                    if (_stopped)
                        return;
                    action = _queue.Dequeue();
                    _running = true;
                }
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    Crashed?.Invoke(ex);
                }
            }
        }

        public void Dispose()
        {
            lock (_lock)
            {
                _stopped = true;
                foreach (var work in _delayed)
                    work.Timer?.Dispose();
                _delayed.Clear();
                Monitor.PulseAll(_lock);
            }
        }

        sealed class DelayedWork
        {
            public DateTime Due;
            public Action Action;
            public Timer Timer;
        }

        sealed class UiSynchronizationContext : SynchronizationContext
        {
            readonly UiThread _ui;

            public UiSynchronizationContext(UiThread ui) => _ui = ui;

            public override void Post(SendOrPostCallback d, object state) => _ui.Dispatch(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => _ui.Invoke(() => d(state));

            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>A dispatcher timer: each tick is queued on the UI thread.</summary>
        sealed class UiTimer : IDispatcherTimer
        {
            readonly UiThread _ui;
            Timer _timer;

            public UiTimer(UiThread ui) => _ui = ui;

            public TimeSpan Interval { get; set; }
            public bool IsRepeating { get; set; } = true;
            public bool IsRunning => _timer != null;

            public event EventHandler Tick;

            public void Start()
            {
                if (IsRunning)
                    return;
                var period = Interval > TimeSpan.Zero ? Interval : TimeSpan.FromMilliseconds(1);
                _timer = new Timer(_ => _ui.Dispatch(OnTick), null, period, IsRepeating ? period : Timeout.InfiniteTimeSpan);
            }

            public void Stop()
            {
                _timer?.Dispose();
                _timer = null;
            }

            void OnTick()
            {
                if (!IsRunning)
                    return;
                if (!IsRepeating)
                    Stop();
                Tick?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
