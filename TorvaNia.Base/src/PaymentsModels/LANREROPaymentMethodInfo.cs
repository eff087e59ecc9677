/*
 * Describes a card to save for a user, with most fields held as strings beside a Guid user token.
 */
using System;

namespace TorvaNia.Base.Models.PaymentsModels
{
    public class LANREROPaymentMethodInfo
    {
        public Guid idUserToken { get; set; }
        /// <summary>
        /// This property is read-only and constant, so every instance reports the same card type
        /// whatever card was entered.
        /// </summary>
        public string cardType { get { return "Credit/Debit"; } }
        public string cardNo { get; set; }
        public string paymentMethodNonce { get; set; }
        public string cardProvider { get; set; }
        public string nickName { get; set; }
        /// <summary>
        /// These flags are strings here, unlike the bool isFsaHsa and isDefault on
        /// PaymentMethodResponse.
        /// </summary>
        public string isHsaFsa { get; set; }
        public string isDefault { get; set; }
    }
}
