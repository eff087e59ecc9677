/*
 * Carries a single refill number string, with the same shape as BarcodeInfo.
 */
namespace TorvaNia.Base.Models.RefillModels
{
    public class PrevalidateInfo
    {
        public string vcRefillNumber { get; set; }
    }
}
