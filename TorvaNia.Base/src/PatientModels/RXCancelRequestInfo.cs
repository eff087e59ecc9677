using System;

namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// Cancels a patient's pending request for one prescription.
    /// </summary>
    public class RXCancelRequestInfo
    {
        public Guid idUserToken { get; set; }
        public Guid idPatientToken { get; set; }
        public int iStoreID { get; set; }
        public string vcRxNumber { get; set; }
    }
}
