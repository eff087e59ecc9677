using System;

namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// One vaccine given to a patient.
    /// </summary>
    public class VaccinePatientProfile
    {
        public string patientName { get; set; }
        public DateTime? patientDOB { get; set; }
        public string drugName { get; set; }
        public DateTime? soldDate { get; set; }
        public string location { get; set; }
    }
}
