using System.Collections.Generic;

namespace TorvaNia.Base.Models.PaymentsModels
{
    /// <summary>
    /// Saved cards plus the service's status message, code and settings.
    /// </summary>
    public class LANRERORetrieveWalletResponse
    {
        public List<PaymentMethodResponse> LANREROCards { get; set; }
        public string metadata { get; set; }
        public string nvcResponseMessage { get; set; }
        public int iReturnValue { get; set; }
        public Dictionary<string, object> Settings { get; set; }
    }
}
