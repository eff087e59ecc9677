// Stand-in for Plugin.Fingerprint (see README.md): a device with no fingerprint sensor.
namespace Plugin.Fingerprint.Abstractions
{
    /// <summary>
    /// What the authentication prompt shows: its title and why the app asks. A device without a
    /// sensor shows no prompt.
    /// </summary>
    public class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(string title, string reason)
        {
        }
    }
}
