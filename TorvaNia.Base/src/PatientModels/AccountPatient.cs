using System;

namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// A pharmacy patient linked to an account.
    /// </summary>
    public class AccountPatient
    {
        public Guid idPatientToken { get; set; }
        public string vcFirstName { get; set; }
        public string vcLastName { get; set; }
        public string primaryPhone { get; set; }
        public bool isMobile { get; set; }
        public bool isSMS { get; set; }
    }
}
