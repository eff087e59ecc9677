/*
 * Identifies one refill to validate by store ID, refill number and entry method.
 */
namespace TorvaNia.Base.Models.RefillModels
{
    public class ValidateRefillInfo
    {
        public int iStoreID { get; set; }
        public string vcRefillNumber { get; set; }
        public int iRxEntryMethod { get; set; }
    }
}
