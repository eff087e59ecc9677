using System;
using TorvaNia.Base.Models.CompanyModels;

namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// The company's switched-on features (Company/GetFeatures), as FeatureMask flags.
    /// </summary>
    public static class Features
    {
        public static FeatureMask Enabled { get; set; } = FeatureMask.None;

        public static bool IsEnableRxAccount => Enabled.HasFlag(FeatureMask.RxAccount);

        public static bool IsEnableRefillPickupTime => Enabled.HasFlag(FeatureMask.RefillPickupTime);

        /// <summary>
        /// Takes the server's answer: the mask as a number ("10") or as names ("RxAccount,
        /// RefillPickupTime"). Unreadable text switches every feature off.
        /// </summary>
        public static void Set(string features)
        {
            Enabled = Enum.TryParse(features?.Trim(), true, out FeatureMask mask) ? mask : FeatureMask.None;
        }
    }
}
