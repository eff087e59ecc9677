using System;

namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// Saves a patient's own settings for one prescription (a JSON string).
    /// </summary>
    public class UpsertPatientRxCustomConfigInfo
    {
        public Guid idPatientToken { get; set; }
        public int iStoreID { get; set; }
        public string vcRxNumber { get; set; }
        public string vcCustomConfig { get; set; }
    }
}
