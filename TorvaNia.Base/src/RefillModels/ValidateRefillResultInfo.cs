/*
 * Validation result holding a batch ID, an internal-transfer flag and the validated RxSetInfo
 * list.
 */
using System.Collections.Generic;

namespace TorvaNia.Base.Models.RefillModels
{
    public class ValidateRefillResultInfo
    {
        public int iBatchID { get; set; }
        public bool bIsInternalTransfer { get; set; }
        public List<RxSetInfo> RxSet { get; set; }
    }
}
