using Sentry;
using TorvaNia.Shared.Services.Interfaces;

namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// IAnalytics over Sentry: events and infos become breadcrumbs, errors and exceptions are
    /// captured with the breadcrumbs before them. BootstrapApp starts Sentry without a DSN, so
    /// nothing leaves the device.
    /// </summary>
    public class SentryAnalytics : IAnalytics
    {
        public void TrackEvent(string eventName, IDictionary<string, object> vals)
        {
            SentrySdk.AddBreadcrumb(eventName, "event", data: vals?.ToDictionary(v => v.Key, v => v.Value?.ToString()));
        }

        public void SetUserInfo(string id)
        {
            SentrySdk.ConfigureScope(scope => scope.User = new SentryUser { Id = id });
        }

        public void LogInfo(string eventName, string e)
        {
            SentrySdk.AddBreadcrumb(e, eventName);
        }

        public void LogError(string e, string location = null)
        {
            SentrySdk.CaptureMessage(location == null ? e : $"{location}: {e}", SentryLevel.Error);
        }

        public void LogException(Exception e, string location = null)
        {
            SentrySdk.CaptureException(e, scope =>
            {
                if (location != null)
                {
                    scope.SetTag("location", location);
                }
            });
        }
    }
}
