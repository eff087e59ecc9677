/*
 * Wallet state: a client token, an adding-card flag, the card being added, saved cards as
 * PaymentMethodResponse, a flag for unavailable methods and the PaymentsModel.
 */
using TorvaNia.Base.Models.PaymentsModels;

using System.Collections.Generic;

namespace TorvaNia.Base.Models
{
    public class WalletModel
    {
        public string BraintreeClientToken { get; set; }
        public bool IsAddingCard { get; set; }
        public LANREROPaymentMethodInfo LANREROPaymentMethodInfo { get; set; }
        public List<PaymentMethodResponse> PaymentMethodResponses { get; set; }
        public bool HasUnavilablePaymentMethods { get; set; }
        public PaymentsModel PaymentsModel { get; set; }
    }
}
