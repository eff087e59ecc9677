namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// The card on file for a patient, masked.
    /// </summary>
    public class PatientCCDetail
    {
        public string vcCardType { get; set; }
        public string vcLastFour { get; set; }
        public string vcExpiration { get; set; }
    }
}
