using System;

namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// Like LANREROAddPatientInfo, plus a nickname and the account password.
    /// </summary>
    public class AddPatientInfo
    {
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string nickname { get; set; }
        public DateTime dob { get; set; }
        public string rx { get; set; }
        public int iStoreID { get; set; }
        public string password { get; set; }
    }
}
