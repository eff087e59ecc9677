using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// One-shot timer: StartTimer arms it for the given number of seconds, after which the callback
    /// runs on the thread that armed it (the UI thread, through its dispatcher). Arming again or
    /// StopTimer cancels a pending run.
    /// </summary>
    public class CancelableTimer<T>
    {
        private readonly TimeSpan interval;
        private readonly Func<T> callback;
        private CancellationTokenSource cancellation;

        public CancelableTimer(int seconds, Func<T> callback)
        {
            this.interval = TimeSpan.FromSeconds(seconds);
            this.callback = callback;
        }

        public void StartTimer()
        {
            StopTimer();
            var cts = new CancellationTokenSource();
            cancellation = cts;
            var dispatcher = Dispatcher.GetForCurrentThread() ?? Application.Current?.Dispatcher;
            _ = RunAsync(cts, dispatcher);
        }

        public void StopTimer()
        {
            cancellation?.Cancel();
            cancellation = null;
        }

        private async Task RunAsync(CancellationTokenSource cts, IDispatcher dispatcher)
        {
            try
            {
                await Task.Delay(interval, cts.Token).ConfigureAwait(false);
            }
            catch (TaskCanceledException)
            {
                return;
            }

            void Fire()
            {
                if (cts.IsCancellationRequested)
                {
                    return;
                }

                if (cancellation == cts)
                {
                    cancellation = null;
                }

                callback();
            }

            if (dispatcher != null)
            {
                dispatcher.Dispatch(Fire);
            }
            else
            {
                Fire();
            }
        }
    }
}
