using System;

namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// Names one patient of the signed-in session.
    /// </summary>
    public class PatientInfo
    {
        public Guid idPatientToken { get; set; }
    }
}
