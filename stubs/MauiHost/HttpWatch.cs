// Stand-in part of the phone: counts the app's HTTP requests in flight (from HttpClient's own
// "System.Net.Http" event source: RequestStart / RequestStop, the latter after the body is read),
// so the phone waits for answers before it prints the screen.
using System.Diagnostics.Tracing;
using System.Threading;

namespace MauiHost
{
    sealed class HttpWatch : EventListener
    {
        int _inFlight;

        public int InFlight => Volatile.Read(ref _inFlight);

        protected override void OnEventSourceCreated(EventSource source)
        {
            if (source.Name == "System.Net.Http")
                EnableEvents(source, EventLevel.Informational);
        }

        protected override void OnEventWritten(EventWrittenEventArgs e)
        {
            if (e.EventSource.Name != "System.Net.Http")
                return;
            if (e.EventName == "RequestStart")
                Interlocked.Increment(ref _inFlight);
            else if (e.EventName == "RequestStop" && Interlocked.Decrement(ref _inFlight) < 0)
                Interlocked.Exchange(ref _inFlight, 0);
        }
    }
}
