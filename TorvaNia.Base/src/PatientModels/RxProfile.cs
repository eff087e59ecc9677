namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// One prescription on a patient's profile.
    /// </summary>
    public class RxProfile
    {
        public string rxNum { get; set; }
        public string rxStatusCode { get; set; }
        public string rxStatus { get; set; }
        public string drugName { get; set; }
    }
}
