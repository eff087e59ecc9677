using System;

namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// Confirms a newly added patient with the PIN sent to them.
    /// </summary>
    public class AuthorizeInfo
    {
        public Guid idPatientToken { get; set; }
        public string vcPIN { get; set; }
    }
}
