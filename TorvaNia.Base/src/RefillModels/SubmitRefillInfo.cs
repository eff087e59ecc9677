/*
 * A refill submission that holds a batch ID, a contact option and the prescriptions to refill.
 */
using System;
using System.Collections.Generic;

namespace TorvaNia.Base.Models.RefillModels
{
    public class SubmitRefillInfo
    {
        /// <summary>
        /// dtRefillDate is stamped in UTC when the object is built, so an object built early keeps
        /// that earlier time unless it is reset.
        /// </summary>
        public SubmitRefillInfo()
        {
            this.dtRefillDate = DateTime.UtcNow;
            this.iUseGenericContact = 0;
        }

        public DateTime dtRefillDate { get; set; }
        public int iUseGenericContact { get; set; }
        public int iBatchID { get; set; }
        public List<RxSetInfo> RxNumbers { get; set; }
    }
}
