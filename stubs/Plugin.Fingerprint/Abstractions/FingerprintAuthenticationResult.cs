// Stand-in for Plugin.Fingerprint (see README.md): a device with no fingerprint sensor.
namespace Plugin.Fingerprint.Abstractions
{
    public enum FingerprintAuthenticationResultStatus
    {
        Succeeded,
        NotAvailable
    }

    public class FingerprintAuthenticationResult
    {
        public FingerprintAuthenticationResultStatus Status { get; set; }

        public bool Authenticated => Status == FingerprintAuthenticationResultStatus.Succeeded;
    }
}
