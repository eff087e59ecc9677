/*
 * Contract for refill, transfer, push-token and barcode requests. Most of them are scoped to a
 * contact Guid and wrap their result in ApiResponse.
 */
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.RefillModels;
using TorvaNia.Base.Models.StoreModels;
using System;
using System.Threading.Tasks;

namespace TorvaNia.RxWebApi.Interface
{
    public interface IRefill
    {
        Task<ApiResponse<string>> SubmitRefillContactName(RefillNameInfo info, Guid contactId);
        Task<ApiResponse<CompanyStore>> PrevalidateRefill(PrevalidateInfo info, Guid contactId);
        Task<ApiResponse<int>> InsertPushTokens(PushTokenInfo info, Guid contactId);
        Task<ApiResponse<RefillResultInfo>> SubmitRefill(SubmitRefillInfo info, Guid contactId);
        Task<ApiResponse<string>> SubmitTransfer(TransferInfo info, Guid contactId);
        Task<ApiResponse<string>> PrevalidateTransfer(TransferInfo info, Guid contactId);
        Task<ApiResponse<string>> SubmitTransferWithImage(TransferInfoWithImage info, Guid contactId);
        /// <summary>
        /// Barcode parsing takes no contact Guid.
        /// </summary>
        Task<ApiResponse<string>> ParseBarcode(BarcodeInfo info);
        /// <summary>
        /// Takes only a numeric batch id and no contact Guid, unlike the refill calls above.
        /// </summary>
        Task<ApiResponse<int>> MedSyncPostLead(int iRequestBatchID);

        Task<ApiResponse<ValidateRefillResultInfo>> LANREROValidateRefill(ValidateRefillSubmit info, Guid contactId);
    }
}
