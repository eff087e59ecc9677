// Stand-in for Plugin.Fingerprint (see README.md): a device with no fingerprint sensor.
using System.Threading;
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint
{
    /// <summary>
    /// The device's fingerprint service.
    /// </summary>
    public static class CrossFingerprint
    {
        public static IFingerprint Current { get; } = new NoSensorFingerprint();
    }

    /// <summary>
    /// A device without a fingerprint sensor or other device credential: nothing is available and
    /// no authentication succeeds.
    /// </summary>
    internal sealed class NoSensorFingerprint : IFingerprint
    {
        public Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false)
        {
            return Task.FromResult(false);
        }

        public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new FingerprintAuthenticationResult { Status = FingerprintAuthenticationResultStatus.NotAvailable });
        }
    }
}
