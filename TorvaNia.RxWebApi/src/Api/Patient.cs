/*
 * Wraps the patient endpoints of the service; each method serializes its request object to JSON
 * and posts it to a fixed Patient/ path through SendPostAsync. Methods that take a sessionId pass
 * null for the contact and put the session last, so the request carries X-SessionId and no
 * X-ContactId. The other methods send no identity header, only their body. Every method returns
 * the helper's result directly, so failures arrive as an ErrorResponse and a null deserialization
 * result passes through as null.
 */
using Newtonsoft.Json;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.RxWebApi.Interface;

namespace TorvaNia.RxWebApi.Api
{
    public class Patient : BaseApi, IPatient
    {
        public Patient(string? baseUrl, HttpClient httpClient) : base(baseUrl, httpClient)
        {
        }

        // Authorize the New Patient
        public async Task<ApiResponse<String>> AuthorizeNewPatient(AuthorizeInfo info, Guid sessionId)
        {
            // Argument order matters: null fills the contactId slot so that sessionId reaches the
            // session header, and swapping them would send the session under X-ContactId.
            return await SendPostAsync<String>("Patient/AuthorizeNewPatient",
                JsonConvert.SerializeObject(info), null, sessionId);
        }

        // Validate PIN
        public async Task<ApiResponse<String>> ValidatePatientPIN(ValidateInfo info)
        {
            // Sends only the serialized ValidateInfo, with no session or contact header.
            return await SendPostAsync<String>("Patient/ValidatePatientPIN",
                JsonConvert.SerializeObject(info));
        }

        // ResendPIN
        public async Task<ApiResponse<String>> ResendPatientPIN(PatientInfo info, Guid sessionId)
        {
            return await SendPostAsync<String>("Patient/ResendPatientPIN",
                JsonConvert.SerializeObject(info), null, sessionId);
        }

        // RemovePatient
        public async Task<ApiResponse<String>> RemovePatient(PatientInfo info, Guid sessionId)
        {
            return await SendPostAsync<String>("Patient/RemovePatient",
                JsonConvert.SerializeObject(info), null, sessionId);
        }

        // SendAuthenticationPIN
        public async Task<ApiResponse<String>> SendAuthenticationPIN(ValidateInfo info)
        {
            return await SendPostAsync<String>("Patient/SendAuthenticationPIN",
                JsonConvert.SerializeObject(info));
        }

        // Get
        public async Task<ApiResponse<CompanyRefillContactName[]>> GetCompanyRefillContactNames(Guid sessionId)
        {
            // The body is empty, so the session header is the only per-user input this request
            // sends.
            return await SendPostAsync<CompanyRefillContactName[]>("Patient/GetCompanyRefillContactNames",
                string.Empty, null, sessionId);
        }

        // Submit Profile
        public async Task<ApiResponse<TxProfile[]>> SubmitTxProfileReq(PatientInfo info, Guid sessionId)
        {
            // Returns an array of profiles; the Tx and Rx variants differ only in path and element
            // type.
            return await SendPostAsync<TxProfile[]>("Patient/SubmitTxProfileReq",
                JsonConvert.SerializeObject(info), null, sessionId);
        }
        
        public async Task<ApiResponse<RxProfile[]>> SubmitRxProfileReq(PatientInfo info, Guid sessionId)
        {
            return await SendPostAsync<RxProfile[]>("Patient/SubmitRxProfileReq",
                JsonConvert.SerializeObject(info), null, sessionId);
        }

        public async Task<ApiResponse<PatientStatement[]>> GetRxPatientStatement(PatientInfo info, Guid sessionId)
        {
            return await SendPostAsync<PatientStatement[]>("Patient/GetRxPatientStatement",
                JsonConvert.SerializeObject(info), null, sessionId);
        }

        // Get Credit info
        public async Task<ApiResponse<PatientCCDetail>> GetRxPatientCCInfo(PatientInfo info, Guid sessionId)
        {
            return await SendPostAsync<PatientCCDetail>("Patient/GetRxPatientCCInfo",
                JsonConvert.SerializeObject(info), null, sessionId);
        }

        // Update CC Info.
        public async Task<ApiResponse<String>> UpdateRxPatientCCInfo(CCInfo info, Guid sessionId)
        {
            // Both card-changing calls post a CCInfo under the session header; RemoveCreditCard
            // differs only in its path.
            return await SendPostAsync<String>("Patient/UpdateRxPatientCCInfo",
                JsonConvert.SerializeObject(info), null, sessionId);
        }

        // RemoveCreditCard
        public async Task<ApiResponse<String>> RemoveCreditCard(CCInfo info, Guid sessionId)
        {
            return await SendPostAsync<String>("Patient/RemoveCreditCard",
                JsonConvert.SerializeObject(info), null, sessionId);
        }

        // Get the list of Patients for user
        public async Task<ApiResponse<List<AccountPatient>>> GetPatientsForUser(UserAccount account)
        {
            // From here on, no method sends a sessionId; the account or patient object in the body
            // is the only identification passed.
            return await SendPostAsync<List<AccountPatient>>("Patient/GetPatientsForUser",
                JsonConvert.SerializeObject(account));
        }

        // Get the Patient Profile
        public async Task<ApiResponse<PatientProfileResult>> GetPatientProfile(AccountPatientInfo patient)
        {
            return await SendPostAsync<PatientProfileResult>("Patient/GetPatientProfile",
                JsonConvert.SerializeObject(patient));
        }

        public async Task<ApiResponse<VaccinePatientResult>> GetPatientVaccineHistory(AccountPatientInfo patient)
        {
            return await SendPostAsync<VaccinePatientResult>("Patient/GetPatientVaccineHistory",
                JsonConvert.SerializeObject(patient));
        }

        public async Task<ApiResponse<NDCInfoResults>> GetMediSpanDrugDetails(NDCInfo info)
        {
            return await SendPostAsync<NDCInfoResults>("Patient/GetMediSpanDrugDetails",
                JsonConvert.SerializeObject(info));
        }

        // Request to Cancel Request
        public async Task<ApiResponse<String>> RXCancelRequest(RXCancelRequestInfo info)
        {
            // Takes no session, so any identification has to be inside RXCancelRequestInfo.
            return await SendPostAsync<String>("Patient/RXCancelRequest",
                JsonConvert.SerializeObject(info));
        }

        // Upsert Patient Rx Custom Configuration
        public async Task<ApiResponse<String>> UpsertPatientRxCustomConfig(UpsertPatientRxCustomConfigInfo info)
        {
            return await SendPostAsync<String>("Patient/UpsertPatientRxCustomConfig",
                JsonConvert.SerializeObject(info));
        }

        // Get the shipping addresses saved for the user (idUserToken)
        public async Task<ApiResponse<List<ShippingAddress>>> LANREROGetShippingAddress(AccountPatientInfo patient)
        {
            // Although its name says Get, this is a POST with the patient object as the body, and
            // it returns a list.
            return await SendPostAsync<List<ShippingAddress>>("Patient/LANREROGetShippingAddress",
                JsonConvert.SerializeObject(patient));
        }

        // Add or update a shipping address; the reply holds the saved address
        public async Task<ApiResponse<List<ShippingAddress>>> LANREROAddUpdateShippingAddress(ShippingAddress address)
        {
            // The reply type is a list, not a single address, even though the method takes one
            // ShippingAddress.
            return await SendPostAsync<List<ShippingAddress>>("Patient/LANREROAddUpdateShippingAddress",
                JsonConvert.SerializeObject(address));
        }
    }
}
