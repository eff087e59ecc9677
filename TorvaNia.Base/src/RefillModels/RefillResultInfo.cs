/*
 * Wraps a list of per-prescription RxSetInfo results together with a list of RefillSetting values.
 */
using System.Collections.Generic;

namespace TorvaNia.Base.Models.RefillModels
{
    public class RefillResultInfo
    {
        public List<RxSetInfo> RXResults { get; set; }
        public List<RefillSetting> Settings { get; set; }
    }
}
