/*
 * Builds a payment request from a PaymentsModel. The constructor copies the card details,
 * serializes the selected prescriptions into a JSON string and picks the fee that matches the
 * fulfillment method. Every property is get-only, so all values are fixed when the constructor
 * runs.
 */
using TorvaNia.Base.Models.PatientModels;

using System;
using System.Linq;

using Newtonsoft.Json;

namespace TorvaNia.Base.Models.PaymentsModels
{
    public class LANREROPaymentServiceInfo
    {
        /// <summary>
        /// data, data.PaymentMethod and data.SelectedPrescriptions are dereferenced without checks,
        /// so each must be non-null; ShippingAddress and StoreFulfillmentConfig may be null.
        /// </summary>
        public LANREROPaymentServiceInfo(Guid idUserToken, string deviceData, PaymentsModel data)
        {
            this.idUserToken = idUserToken;
            pymtMethod = data.PaymentMethod.cardType;
            paymentMethodToken = data.PaymentMethod.tokenNo;
            cardNo = data.PaymentMethod.cardNo;
            this.deviceData = deviceData;
            // Each prescription becomes an object with StoreID as a string and RxNo, so iStoreID
            // 12 gives "StoreID":"12"; an empty selection gives "[]".
            rxlist = JsonConvert.SerializeObject(data.SelectedPrescriptions.Select(x => new { StoreID = x.iStoreID.ToString(), RxNo = x.rxNum }));
            deliveryMethod = data.RefillFulfillmentMethod;
            // A missing shipping address gives an empty string rather than null.
            shippingAddressID = data.ShippingAddress?.LANREROShippingAddressIdentity.ToString() ?? string.Empty;
            shippingAmount = GetShippingAmount(data.RefillFulfillmentMethod, data.StoreFulfillmentConfig);
            pickupDateTime = data.PickupDateTime;
        }

        public Guid idUserToken { get; }
        public string amount { get; }
        public string pymtMethod { get; }
        public string paymentMethodToken { get; }
        public string cardNo { get; }
        public string deviceData { get; }
        public string rxlist { get; }
        public RefillFulfillmentMethod deliveryMethod { get; }
        public string shippingAmount { get; }
        public string shippingAddressID { get; }
        public DateTime pickupDateTime { get; }
        /// <summary>
        /// Returns the fee as text through decimal.ToString under the current culture, so a
        /// CurbsideCustomerFee of 2.50m gives "2.50" where the separator is a period. A null config
        /// or any method outside these three cases gives an empty string.
        /// </summary>
        private string GetShippingAmount(RefillFulfillmentMethod fulfillmentMethod, StoreFulfillmentConfig fulfillmentConfig)
        {
            switch (fulfillmentMethod)
            {
                case RefillFulfillmentMethod.Curbside:
                    return fulfillmentConfig?.CurbsideCustomerFee.ToString() ?? string.Empty;
                case RefillFulfillmentMethod.SameDayDelivery:
                    return fulfillmentConfig?.SameDayCustomerFee.ToString() ?? string.Empty;
                case RefillFulfillmentMethod.USPSShipping:
                    return fulfillmentConfig?.TwoThreeDayUSPSCustomerFee.ToString() ?? string.Empty;
                default: return string.Empty;
            }
        }
    }
}
