/*
 * Raw fulfillment settings, with flags as ints and the same-day cutoff as text; the implicit
 * conversion in StoreFulfillmentConfig turns the flags into bools and parses the cutoff.
 */
namespace TorvaNia.Base.Models.StoreModels
{
    public class LANREROStoreFulfillmentConfig
    {
        public int isPickupInStore { get; set; }
        public int isTwoThreeDayUSPSService { get; set; }
        public decimal TwoThreeDayUSPSCustomerFee { get; set; }
        public int isSameDayService { get; set; }
        public int isPastSameDayServiceCutoff { get; set; }
        public decimal SameDayCustomerFee { get; set; }
        public int isCurbsideService { get; set; }
        public decimal CurbsideCustomerFee { get; set; }
        public int isLockerPickup { get; set; }
        public decimal LockerPickupFee { get; set; }
        /// <summary>
        /// Expected as four digits such as "0930"; any other text leaves the converted cutoff at
        /// DateTime.MinValue.
        /// </summary>
        public string SameDayCutoffTime { get; set; }
    }
}
