using System;

namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// A patient's card on file, to store or to remove.
    /// </summary>
    public class CCInfo
    {
        public Guid idPatientToken { get; set; }
        public string vcCardType { get; set; }
        public string vcCardNo { get; set; }
        public string vcExpiration { get; set; }
    }
}
