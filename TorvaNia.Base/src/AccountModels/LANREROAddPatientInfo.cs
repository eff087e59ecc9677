using System;

namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// Links a pharmacy patient to the account by name, date of birth and one of their Rx numbers.
    /// </summary>
    public class LANREROAddPatientInfo
    {
        public string firstname { get; set; }
        public string lastname { get; set; }
        public DateTime dob { get; set; }
        public string rx { get; set; }
        public int iStoreID { get; set; }
    }
}
