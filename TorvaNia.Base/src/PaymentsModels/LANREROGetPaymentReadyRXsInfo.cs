/*
 * Request body that carries a user token and a session token, both as Guids.
 */
using System;

namespace TorvaNia.Base.Models.PaymentsModels
{
    public class LANREROGetPaymentReadyRXsInfo
    {
        public Guid idUserToken { get; set; }

        public Guid idSessionToken { get; set; }
    }
}
