/*
 * Carries a single refill number string.
 */
namespace TorvaNia.Base.Models.RefillModels
{
    public class BarcodeInfo
    {
        public string vcRefillNumber { get; set; }
    }
}
