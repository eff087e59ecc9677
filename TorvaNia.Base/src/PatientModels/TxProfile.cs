namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// One transfer on a patient's profile.
    /// </summary>
    public class TxProfile
    {
        public string txNum { get; set; }
        public string txStatusCode { get; set; }
        public string txStatus { get; set; }
        public string drugName { get; set; }
    }
}
