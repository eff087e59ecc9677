/*
 * Contract for the account operations of the web API, implemented by the Account client. Every
 * member is asynchronous and wraps its payload in ApiResponse, most of them as a plain string.
 */
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.AccountModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorvaNia.RxWebApi.Interface
{
    public interface IAccount
    {
        Task<ApiResponse<string>> LANREROCreateLogin(CreateLoginInfo info);
        Task<ApiResponse<string>> RemovePatient(RemovePatientInfo info);
        /// <summary>
        /// This UpdatePassword overload ties the request to a session Guid. The next one sends the
        /// same PasswordInfo without a session.
        /// </summary>
        Task<ApiResponse<string>> UpdatePassword(PasswordInfo info, Guid sessionId);
        Task<ApiResponse<string>> UpdatePassword(PasswordInfo info);
        Task<ApiResponse<string>> RecoverPassword(RecoverInfo info);
        Task<ApiResponse<string>> RecoverLogin(EmailInfo info);
        Task<ApiResponse<string>> RecoverUserName(EmailInfo info);
        /// <summary>
        /// Takes no request model, only the session id to check.
        /// </summary>
        Task<ApiResponse<string>> VerifySession(Guid sessionId);
        Task<ApiResponse<string>> PRILALIOResetPassword(PRILALIOResetPasswordInfo info);
        Task<ApiResponse<int>> PDXSMSLinkSetupRequest(SMSLinkInfo info);
        Task<ApiResponse<LANREROAccountRegistrationInfo>> LANREROCheckAccountRegisterStatus(LANREROAccountRegistrationInfo info);
        Task<ApiResponse<List<LANREROSecurityQuestion>>> LANREROFetchAPIConfig();
        Task<ApiResponse<TorvaNia.Base.Models.PatientModels.AccountPatient>> LANREROAddPatient(LANREROAddPatientInfo info);
        Task<ApiResponse<string>> LANRERORemovePatient(RemovePatientInfo info);
        /// <summary>
        /// The Account implementation fills the returned account's Settings from its metadata.
        /// </summary>
        Task<ApiResponse<UserAccount>> LANREROLoginToUserAccount(LANREROSubmitLoginInfo info);
        Task<ApiResponse<LANREROResetInfo>> LANREROResetPassword(LANREROResetPasswordInfo info);
        Task<ApiResponse<string>> LANRERODeleteAccount(LANRERODeleteAccountInfo info);
    }
}
