// Stand-in for Plugin.Fingerprint (see README.md): a device with no fingerprint sensor.
using System;

namespace Plugin.Fingerprint.Abstractions
{
    /// <summary>
    /// What the authentication prompt shows: its title and why the app asks.
    /// </summary>
    public class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(string title, string reason)
        {
            if (string.IsNullOrWhiteSpace(title))
            {
                throw new ArgumentException("A title is required.", nameof(title));
            }

            Title = title;
            Reason = reason;
        }

        public string Title { get; }

        public string Reason { get; }
    }
}
