// Stand-in for Plugin.Fingerprint (see README.md): a device with no fingerprint sensor.
using System.Threading;
using System.Threading.Tasks;

namespace Plugin.Fingerprint.Abstractions
{
    public interface IFingerprint
    {
        /// <summary>
        /// True when the device can authenticate the user with a fingerprint (or, when allowed,
        /// with another device credential).
        /// </summary>
        Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false);

        /// <summary>
        /// Asks the user to authenticate; the result tells whether they did.
        /// </summary>
        Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default);
    }
}
