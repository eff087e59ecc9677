using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.PaymentsModels;
using TorvaNia.Base.Models.PatientModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorvaNia.RxWebApi.Interface
{
    /// <summary>
    /// Payment wallet operations.
    /// </summary>
    public interface IPayments
    {
        /// <summary>
        /// Uses the same LANREROGetWalletInfo as LANRERORetrieveWallet.
        /// </summary>
        Task<ApiResponse<string>> LANREROCreateClientToken(LANREROGetWalletInfo info);
        Task<ApiResponse<string>> LANREROAddNewPaymentMethod(LANREROPaymentMethodInfo info);
        /// <summary>
        /// Add, select-default and delete share LANREROPaymentMethodInfo; which fields each needs is
        /// not enforced here.
        /// </summary>
        Task<ApiResponse<string>> LANREROSelectDefaultPaymentMethod(LANREROPaymentMethodInfo info);
        Task<ApiResponse<string>> LANRERODeletePaymentMethod(LANREROPaymentMethodInfo info);
        Task<ApiResponse<LANRERORetrieveWalletResponse>> LANRERORetrieveWallet(LANREROGetWalletInfo info);
        /// <summary>
        /// Returns patient profiles with prescriptions ready for payment.
        /// </summary>
        Task<ApiResponse<List<PatientProfile>>> LANREROGetPaymentReadyRXs(LANREROGetPaymentReadyRXsInfo info);
        Task<ApiResponse<string>> LANREROPaymentService(LANREROPaymentServiceInfo info);
    }
}
