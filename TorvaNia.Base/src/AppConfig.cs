namespace TorvaNia.Base.Models
{
    /// <summary>
    /// The brand app's settings, read from its config file under the AppConfig key (see
    /// AppConfigWrapper). The three Rx API URLs are the ones WebApi is pointed at on start.
    /// </summary>
    public class AppConfig
    {
        public string ProductionUrl { get; set; }
        public string StagingUrl { get; set; }
        public string DebugUrl { get; set; }
        public bool EnablePublicKeyPinning { get; set; }
        public bool IsBiometricsEnabled { get; set; }
        public bool EnableElnoNix { get; set; }
        public bool BarcodeScannerEnabled { get; set; }
        /// <summary>
        /// How long a patient profile stays open before the session timer closes it, e.g.
        /// "00:05:00" in the config file.
        /// </summary>
        public System.TimeSpan PatientProfileLimit { get; set; }
        public bool IsPrescriptionsFilledRefillable { get; set; }
    }
}
