/*
 * Wraps the server's refill routes for the rest of the app. Each method serializes its argument to
 * JSON with Newtonsoft and hands it to the inherited SendPostAsync under a "Refill/..." route, and
 * the generic argument of that call sets the type read back into the ApiResponse. Most calls also
 * pass the contact's Guid; ParseBarcode and MedSyncPostLead do not. The class keeps no state of
 * its own beyond what its constructor passes to BaseApi.
 */
using System;
using TorvaNia.RxWebApi.Api;
using TorvaNia.RxWebApi.Interface;
using TorvaNia.Base.Models.RefillModels;
using TorvaNia.Base.Models.StoreModels;
using Newtonsoft.Json;
using System.Threading.Tasks;
using TorvaNia.Base.Models.BaseModels;

namespace TorvaNia.RxWebApi
{
    /// <inheritdoc />
    public class Refill : BaseApi, IRefill
    {
        /// <inheritdoc />
        public Refill(string baseUrl, System.Net.Http.HttpClient httpClient) : base(baseUrl, httpClient) { }

        /// <inheritdoc />
        public async Task<ApiResponse<string>> SubmitRefillContactName(RefillNameInfo info, Guid contactId)
        {
            return await SendPostAsync<string>("Refill/SubmitRefillContactName", JsonConvert.SerializeObject(info), contactId);
        }

        /// <inheritdoc />
        public async Task<ApiResponse<CompanyStore>> PrevalidateRefill(PrevalidateInfo info, Guid contactId)
        {
            // The prevalidation result comes back as a CompanyStore rather than a validation
            // result type.
            return await SendPostAsync<CompanyStore>("Refill/PrevalidateRefill", JsonConvert.SerializeObject(info), contactId);
        }

        /// <inheritdoc />
        public async Task<ApiResponse<ValidateRefillResultInfo>> ValidateRefill(ValidateRefillSubmit info, Guid contactId)
        {
            // ValidateRefill, ValidateRefillNew and LANREROValidateRefill take the same submit
            // type and read the same result type, so only the route tells the server which
            // validation to run.
            return await SendPostAsync<ValidateRefillResultInfo>("Refill/ValidateRefill", JsonConvert.SerializeObject(info), contactId);
        }

        /// <inheritdoc />
        public async Task<ApiResponse<int>> InsertPushTokens(PushTokenInfo info, Guid contactId)
        {
            // The body of the response is read as a plain int.
            return await SendPostAsync<int>("Refill/InsertPushTokens", JsonConvert.SerializeObject(info), contactId);
        }

        /// <inheritdoc />
        public async Task<ApiResponse<ValidateRefillResultInfo>> ValidateRefillNew(ValidateRefillSubmit info, Guid contactId)
        {
            return await SendPostAsync<ValidateRefillResultInfo>("Refill/ValidateRefillNew", JsonConvert.SerializeObject(info), contactId);
        }

        /// <inheritdoc />
        public async Task<ApiResponse<ValidateRefillResultInfo>> LANREROValidateRefill(ValidateRefillSubmit info, Guid contactId)
        {
            return await SendPostAsync<ValidateRefillResultInfo>("Refill/LANREROValidateRefill", JsonConvert.SerializeObject(info), contactId);
        }

        /// <inheritdoc />
        public async Task<ApiResponse<RefillResultInfo>> SubmitRefill(SubmitRefillInfo info, Guid contactId)
        {
            return await SendPostAsync<RefillResultInfo>("Refill/SubmitRefill", JsonConvert.SerializeObject(info), contactId);
        }

        /// <inheritdoc />
        public async Task<ApiResponse<string>> SubmitTransfer(TransferInfo info, Guid contactId)
        {
            // SubmitTransfer and PrevalidateTransfer post the same TransferInfo shape and differ
            // only by route.
            return await SendPostAsync<string>("Refill/SubmitTransfer", JsonConvert.SerializeObject(info), contactId);
        }

        /// <inheritdoc />
        public async Task<ApiResponse<string>> PrevalidateTransfer(TransferInfo info, Guid contactId)
        {
            return await SendPostAsync<string>("Refill/PrevalidateTransfer", JsonConvert.SerializeObject(info), contactId);
        }

        /// <inheritdoc />
        public async Task<ApiResponse<string>> SubmitTransferWithImage(TransferInfoWithImage info, Guid contactId)
        {
            return await SendPostAsync<string>("Refill/SubmitTransferWithImage", JsonConvert.SerializeObject(info), contactId);
        }

        /// <inheritdoc />
        public async Task<ApiResponse<string>> ParseBarcode(BarcodeInfo info)
        {
            // No contact id is sent here, so this uses the SendPostAsync call without the Guid
            // argument.
            return await SendPostAsync<string>("Refill/ParseBarcode", JsonConvert.SerializeObject(info));
        }

        /// <inheritdoc />
        public async Task<ApiResponse<int>> MedSyncPostLead(int iRequestBatchID)
        {
            // The anonymous object makes the body a JSON object whose key is the parameter's name,
            // so 42 is sent as {"iRequestBatchID":42}, and renaming the parameter changes the key
            // the server receives.
            return await SendPostAsync<int>("Refill/MedSyncPostLead", JsonConvert.SerializeObject(new { iRequestBatchID }));
        }
    }
}
