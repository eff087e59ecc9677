/*
 * Holds a store's fulfillment options as bools and decimal fees, built from the int-flag
 * LANREROStoreFulfillmentConfig by an implicit conversion. LANREROPaymentServiceInfo reads the
 * curbside, same-day and USPS fees from it to price a request. DisableDeliveryOptions can switch
 * off the two delivery services after the config is built.
 */
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models.StoreModels;
using System;

namespace TorvaNia.Base.Models
{
    public class StoreFulfillmentConfig
    {
        public bool IsPickupInStore { get; set; }

        public bool IsTwoThreeDayUSPSService { get; set; }
        public decimal TwoThreeDayUSPSCustomerFee { get; set; }

        public bool IsSameDayService { get; set; }
        public bool IsPastSameDayServiceCutoff { get; set; }
        public decimal SameDayCustomerFee { get; set; }

        public bool IsCurbsideService { get; set; }
        public decimal CurbsideCustomerFee { get; set; }

        public bool IsLockerPickup { get; set; }
        public decimal LockerPickupFee { get; set; }

        public DateTime SameDayCutoffTime { get; set; }

        /// <summary>
        /// A null source yields a default config with every flag false, every fee zero and the
        /// cutoff at DateTime.MinValue, so callers never receive null.
        /// </summary>
        public static implicit operator StoreFulfillmentConfig(LANREROStoreFulfillmentConfig lanreroConfig)
        {
            if (lanreroConfig == null) return new StoreFulfillmentConfig();

            // The cutoff must be four digits in 24-hour form, so "1430" gives 14:30 on today's
            // date; any other text fails without an error and leaves DateTime.MinValue.
            DateTime.TryParseExact(lanreroConfig.SameDayCutoffTime, "HHmm", new System.Globalization.CultureInfo("en-US"), System.Globalization.DateTimeStyles.None, out var cutoffTime);
            return new StoreFulfillmentConfig()
            {
                IsPickupInStore = SafeConvert.ToBool(lanreroConfig.isPickupInStore),
                IsTwoThreeDayUSPSService = SafeConvert.ToBool(lanreroConfig.isTwoThreeDayUSPSService),
                TwoThreeDayUSPSCustomerFee = lanreroConfig.TwoThreeDayUSPSCustomerFee,
                IsSameDayService = SafeConvert.ToBool(lanreroConfig.isSameDayService),
                IsPastSameDayServiceCutoff = SafeConvert.ToBool(lanreroConfig.isPastSameDayServiceCutoff),
                SameDayCustomerFee = lanreroConfig.SameDayCustomerFee,
                IsCurbsideService = SafeConvert.ToBool(lanreroConfig.isCurbsideService),
                CurbsideCustomerFee = lanreroConfig.CurbsideCustomerFee,
                IsLockerPickup = SafeConvert.ToBool(lanreroConfig.isLockerPickup),
                LockerPickupFee = lanreroConfig.LockerPickupFee,
                SameDayCutoffTime = cutoffTime
            };
        }

        /// <summary>
        /// Clears only the same-day and USPS flags; pickup, curbside, locker and all fees stay as
        /// they were.
        /// </summary>
        public void DisableDeliveryOptions()
        {
            this.IsSameDayService = false;
            this.IsTwoThreeDayUSPSService = false;
        }
    }
}
