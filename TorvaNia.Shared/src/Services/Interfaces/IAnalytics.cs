/*
 * Declares an analytics contract: named events with a key-value payload, a user id, and info,
 * error and exception logging with an optional location.
 */
using System;
using System.Collections.Generic;

namespace TorvaNia.Shared.Services.Interfaces
{
    public interface IAnalytics
    {
        void TrackEvent(string eventName, IDictionary<string, object> vals);
        void SetUserInfo(string id);
        void LogInfo(string eventName, string e);
        void LogError(string e, string location = null);
        void LogException(Exception e, string location = null);
    }
}
