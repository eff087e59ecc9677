/*
 * Each public method wraps its IAnalytics call in a lambda, pairs it with a readable line of text
 * and passes both to Send. Send looks up the sink afresh on every call, so it picks up an
 * IAnalytics registered after startup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Maui;
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Shared.Services.Interfaces;

namespace TorvaNia.Shared.Services.Diagnostics
{
    /// <summary>
    /// Static front of the registered IAnalytics, for pages and controls that have no DI. Before the
    /// app is built, or with no IAnalytics registered, entries go to the debug output. Logging never
    /// throws into the caller.
    /// </summary>
    public static class Analytics
    {
        /// <summary>
        /// This is resolved on every read and never cached. Any exception while resolving services
        /// counts as no sink.
        /// </summary>
        static IAnalytics Sink
        {
            get
            {
                try
                {
                    return IPlatformApplication.Current?.Services?.GetService<IAnalytics>();
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public static void TrackEvent(string eventName, IDictionary<string, object> vals = null)
        {
            // A null vals becomes an empty dictionary, so the sink never receives null.
            Send(a => a.TrackEvent(eventName, vals ?? new Dictionary<string, object>()), $"event {eventName}");
        }

        public static void SetUserInfo(string id)
        {
            Send(a => a.SetUserInfo(id), $"user {id}");
        }

        public static void LogInfo(string eventName, string e)
        {
            Send(a => a.LogInfo(eventName, e), $"{eventName}: {e}");
        }

        public static void LogError(string e, string location = null)
        {
            Send(a => a.LogError(e, location), $"error {location}: {e}");
        }

        public static void LogException(Exception e, string location = null)
        {
            Send(a => a.LogException(e, location), $"exception {location}: {e}");
        }

        static void Send(Action<IAnalytics> send, string debugText)
        {
            var sink = Sink;
            // A failing sink ends up in the catch below. The return is then skipped, so the
            // exception message and the debug text are both written.
            try
            {
                if (sink != null)
                {
                    send(sink);
                    return;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine($"Analytics: {ex.Message}");
            }

            Debug.WriteLine($"Analytics: {debugText}");
        }
    }
}
