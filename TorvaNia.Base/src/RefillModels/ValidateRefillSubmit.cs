/*
 * Validation request that names source and target stores, a patient token, a source app number and
 * the RxSetInfo entries.
 */
using System;
using System.Collections.Generic;

namespace TorvaNia.Base.Models.RefillModels
{
    public class ValidateRefillSubmit
    {
        /// <summary>
        /// The defaults leave the patient token empty, the target store at 0 and the source app at
        /// 1, and they create the list so entries can be added at once; iSourceStoreID stays 0
        /// until it is set.
        /// </summary>
        public ValidateRefillSubmit()
        {
            this.idPatientToken = Guid.Empty;
            this.iTargetStoreID = 0;
            this.iSourceApp = 1;
            this.iUseGenericContact = 0;
            this.RxNumbers = new List<RxSetInfo>();
        }

        public Guid idPatientToken { get; set; }
        public int iSourceStoreID { get; set; }
        public int iUseGenericContact { get; set; }
        public int iTargetStoreID { get; set; }
        public int iSourceApp { get; set; }
        public List<RxSetInfo> RxNumbers { get; set; }
    }
}
