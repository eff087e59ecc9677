/*
 * Wraps the server's refill and transfer endpoints. Each method serializes its argument to JSON
 * with Newtonsoft and passes the string to the inherited SendPostAsync under a "Refill/..." path.
 * It then returns the resulting ApiResponse without inspecting or changing it. Every method except
 * ParseBarcode and MedSyncPostLead also forwards the caller's contact Guid. The class holds no
 * state of its own beyond what the constructor hands to BaseApi, and nothing here enforces an
 * order between the prevalidate, validate and submit calls.
 */
using Newtonsoft.Json;
using TorvaNia.Common.ApiModels;
using TorvaNia.RxWebApi.Interface;
using System;
using System.Threading.Tasks;

namespace TorvaNia.RxWebApi.Api
{
    public class Refill : BaseApi, IRefill
    {
        /// <summary>
        /// The base URL and the shared HttpClient go straight to BaseApi, which makes all the
        /// requests below.
        /// </summary>
        public Refill(string baseUrl, System.Net.Http.HttpClient httpClient) : base(baseUrl, httpClient)
        {

        }
        public async Task<ApiResponse<string>> SubmitRefillContactName(RefillNameInfo info, Guid contactId)
        {
            var response = await SendPostAsync<string>("Refill/SubmitRefillContactName", JsonConvert.SerializeObject(info), contactId);
            return response;
        }
        /// <summary>
        /// Of all the methods here, only this one returns a CompanyStore rather than a refill
        /// result, string or count.
        /// </summary>
        public async Task<ApiResponse<CompanyStore>> PrevalidateRefill(PrevalidateInfo info, Guid contactId)
        {
            var response = await SendPostAsync<CompanyStore>("Refill/PrevalidateRefill", JsonConvert.SerializeObject(info), contactId);
            return response;
        }
        public async Task<ApiResponse<ValidateRefillResultInfo>> ValidateRefill(ValidateRefillSubmit info, Guid contactId)
        {
            var response = await SendPostAsync<ValidateRefillResultInfo>("Refill/ValidateRefill", JsonConvert.SerializeObject(info), contactId);
            return response;
        }
        public async Task<ApiResponse<int>> InsertPushTokens(PushTokenInfo info, Guid contactId)
        {
            var response = await SendPostAsync<int>("Refill/InsertPushTokens", JsonConvert.SerializeObject(info), contactId);
            return response;
        }
        /// <summary>
        /// ValidateRefillNew takes the same ValidateRefillSubmit input and returns the same result
        /// type as ValidateRefill; only the endpoint path differs.
        /// </summary>
        public async Task<ApiResponse<ValidateRefillResultInfo>> ValidateRefillNew(ValidateRefillSubmit info, Guid contactId)
        {
            var response = await SendPostAsync<ValidateRefillResultInfo>("Refill/ValidateRefillNew", JsonConvert.SerializeObject(info), contactId);
            return response;
        }
        public async Task<ApiResponse<RefillResultInfo>> SubmitRefill(SubmitRefillInfo info, Guid contactId)
        {
            var response = await SendPostAsync<RefillResultInfo>("Refill/SubmitRefill", JsonConvert.SerializeObject(info), contactId);
            return response;
        }

        public async Task<ApiResponse<string>> SubmitTransfer(TransferInfo info, Guid contactId)
        {
            var response = await SendPostAsync<string>("Refill/SubmitTransfer", JsonConvert.SerializeObject(info), contactId);
            return response;
        }

        /// <summary>
        /// PrevalidateTransfer takes the same TransferInfo as SubmitTransfer, so one object can be
        /// sent to both.
        /// </summary>
        public async Task<ApiResponse<string>> PrevalidateTransfer(TransferInfo info, Guid contactId)
        {
            var response = await SendPostAsync<string>("Refill/PrevalidateTransfer", JsonConvert.SerializeObject(info), contactId);
            return response;
        }

        public async Task<ApiResponse<string>> SubmitTransferWithImage(TransferInfoWithImage info, Guid contactId)
        {
            var response = await SendPostAsync<string>("Refill/SubmitTransferWithImage", JsonConvert.SerializeObject(info), contactId);
            return response;
        }

        /// <summary>
        /// Unlike most calls here, no contact Guid is passed, so SendPostAsync is used in its
        /// two-argument form.
        /// </summary>
        public async Task<ApiResponse<string>> ParseBarcode(BarcodeInfo info)
        {
            var response = await SendPostAsync<string>("Refill/ParseBarcode", JsonConvert.SerializeObject(info));
            return response;
        }

        public async Task<ApiResponse<int>> MedSyncPostLead(int iRequestBatchID)
        {
            // The anonymous object makes the body a single named property, so a batch id of 42 is
            // sent as {"iRequestBatchID":42} rather than a bare number.
            var postData = new
            {
                iRequestBatchID
            };

            var response = await SendPostAsync<int>("Refill/MedSyncPostLead", JsonConvert.SerializeObject(postData));
            return response;
        }
    }

}
