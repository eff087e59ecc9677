/*
 * Request body that carries only a user token Guid.
 */
using System;

namespace TorvaNia.Base.Models.PaymentsModels
{
    public class LANREROGetWalletInfo
    {
        public Guid idUserToken { get; set; }
    }
}
