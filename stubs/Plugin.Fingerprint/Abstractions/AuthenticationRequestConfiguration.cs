// Stand-in for Plugin.Fingerprint (see README.md): a device with no fingerprint sensor.
namespace Plugin.Fingerprint.Abstractions
{
    /// <summary>
    /// What the authentication prompt shows: its title and why the app asks.
    /// </summary>
    public class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(string title, string reason)
        {
            Title = title;
            Reason = reason;
        }

        public string Title { get; }

        public string Reason { get; }
    }
}
