using System;

namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// Unlinks one patient from an account.
    /// </summary>
    public class RemovePatientInfo
    {
        public Guid idUserToken { get; set; }
        public Guid idPatientToken { get; set; }
    }
}
