/*
 * Declares the asynchronous patient calls of the Rx API, each returning the ApiResponse envelope.
 * A caller checks success before reading data, because ErrorResponse leaves data at its default.
 * Calls without a sessionId carry any user or patient tokens in the request model itself.
 */
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.PatientModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorvaNia.RxWebApi.Interface
{
    /// <summary>
    /// Patient verification, profiles and prescriptions, cards and shipping addresses. Calls that
    /// take a sessionId send it as X-SessionId.
    /// </summary>
    public interface IPatient
    {
        Task<ApiResponse<String>> AuthorizeNewPatient(AuthorizeInfo info, Guid sessionId);
        /// <summary>
        /// Neither PIN call here takes a session ID; ValidateInfo alone carries the request.
        /// </summary>
        Task<ApiResponse<String>> ValidatePatientPIN(ValidateInfo info);
        Task<ApiResponse<String>> ResendPatientPIN(PatientInfo info, Guid sessionId);
        Task<ApiResponse<String>> RemovePatient(PatientInfo info, Guid sessionId);
        Task<ApiResponse<String>> SendAuthenticationPIN(ValidateInfo info);
        Task<ApiResponse<CompanyRefillContactName[]>> GetCompanyRefillContactNames(Guid sessionId);
        Task<ApiResponse<TxProfile[]>> SubmitTxProfileReq(PatientInfo info, Guid sessionId);
        Task<ApiResponse<RxProfile[]>> SubmitRxProfileReq(PatientInfo info, Guid sessionId);
        Task<ApiResponse<PatientStatement[]>> GetRxPatientStatement(PatientInfo info, Guid sessionId);
        Task<ApiResponse<PatientCCDetail>> GetRxPatientCCInfo(PatientInfo info, Guid sessionId);
        Task<ApiResponse<String>> UpdateRxPatientCCInfo(CCInfo info, Guid sessionId);
        Task<ApiResponse<String>> RemoveCreditCard(CCInfo info, Guid sessionId);
        /// <summary>
        /// The account in the body identifies the user.
        /// </summary>
        Task<ApiResponse<List<AccountPatient>>> GetPatientsForUser(UserAccount account);
        Task<ApiResponse<PatientProfileResult>> GetPatientProfile(AccountPatientInfo patient);
        Task<ApiResponse<VaccinePatientResult>> GetPatientVaccineHistory(AccountPatientInfo patient);
        Task<ApiResponse<NDCInfoResults>> GetMediSpanDrugDetails(NDCInfo info);
        /// <summary>
        /// The user and patient tokens travel in RXCancelRequestInfo, so no sessionId is passed.
        /// </summary>
        Task<ApiResponse<String>> RXCancelRequest(RXCancelRequestInfo info);
        /// <summary>
        /// The settings go in vcCustomConfig as an already serialized JSON string.
        /// </summary>
        Task<ApiResponse<String>> UpsertPatientRxCustomConfig(UpsertPatientRxCustomConfigInfo info);
        /// <summary>
        /// Only idUserToken is read from the patient info.
        /// </summary>
        Task<ApiResponse<List<ShippingAddress>>> LANREROGetShippingAddress(AccountPatientInfo patient);
        /// <summary>
        /// Adds and updates in one call: a LANREROShippingAddressIdentity of 0 marks a new address.
        /// </summary>
        Task<ApiResponse<List<ShippingAddress>>> LANREROAddUpdateShippingAddress(ShippingAddress address);
    }
}
