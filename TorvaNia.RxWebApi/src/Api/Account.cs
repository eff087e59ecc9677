/*
 * Client-side wrapper for the account endpoints of the web API. Each method serializes its request
 * model to JSON with Json.NET and passes it, with a route under "Account/", to SendPostAsync
 * inherited from BaseApi, which returns the typed ApiResponse. Session-bound calls pass a session
 * Guid as a fourth argument, with null in the third. The other calls post only a route and a body.
 * Login is the only call that post-processes its result: it runs ParseMetaData to turn the
 * account's raw Metadata JSON into the Settings dictionary before returning.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.RxWebApi.Interface;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace TorvaNia.RxWebApi.Api
{
    public class Account : BaseApi, IAccount
    {
        /// <summary>
        /// The base URL and HttpClient go straight to BaseApi. The shown code keeps no state of its
        /// own, so the calls do not depend on each other's order.
        /// </summary>
        public Account(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient)
        {
        }

        public async Task<ApiResponse<string>> LANREROCreateLogin(CreateLoginInfo info)
        {
            return await SendPostAsync<string>("Account/LANREROInsertUserAccount", JsonConvert.SerializeObject(info));
        }

        public async Task<ApiResponse<string>> RemovePatient(RemovePatientInfo info)
        {
            return await SendPostAsync<string>("Account/RemovePatientAccount", JsonConvert.SerializeObject(info));
        }

        /// <summary>
        /// Rebuilds acct.Settings from the JSON string in acct.Metadata. Keys are lowercased before
        /// insertion, so {"metadata":{"Theme":"dark"}} yields Settings["theme"] = "dark". Settings
        /// is replaced before anything else. An account with blank metadata or unparsable JSON
        /// therefore ends with an empty dictionary, not stale entries.
        /// </summary>
        public void ParseMetaData(UserAccount acct)
        {
            try
            {
                acct.Settings = new Dictionary<string, object>();

                if (string.IsNullOrEmpty(acct.Metadata) || string.IsNullOrWhiteSpace(acct.Metadata))
                {
                    return;
                }

                var obj = JObject.Parse(acct.Metadata);

                // Nested form: only the children of the "metadata" object are copied. If that
                // value is not a JSON object, the cast throws and the catch ends the parse.
                if (obj.ContainsKey("metadata"))
                {
                    foreach (var setting in (JObject)obj["metadata"])
                    {
                        acct.Settings.Add(setting.Key.ToLower(), setting.Value.ToObject<object>());
                    }
                }
                else if (obj.ContainsKey("temporaryPassword"))
                {
                    foreach (var setting in obj)
                    {
                        acct.Settings.Add(setting.Key.ToLower(), setting.Value.ToObject<object>());
                    }
                }

                // This check is independent of the branches above and copies every top-level
                // property again. Dictionary.Add throws on a key already present, and the empty
                // catch then stops the fill, keeping the entries added so far.
                if (obj.ContainsKey("isLegacyPharmacyNeedsUpgrade"))
                {
                    foreach (var setting in obj)
                    {
                        acct.Settings.Add(setting.Key.ToLower(), setting.Value.ToObject<object>());
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Session-scoped variant: the Guid goes to SendPostAsync's fourth parameter, with null for
        /// the third. The overload below sends the same body without a session.
        /// </summary>
        public async Task<ApiResponse<string>> UpdatePassword(PasswordInfo info, Guid sessionId)
        {
            return await SendPostAsync<string>("Account/UpdatePassword", JsonConvert.SerializeObject(info), null, sessionId);
        }

        public async Task<ApiResponse<string>> UpdatePassword(PasswordInfo info)
        {
            return await SendPostAsync<string>("Account/UpdatePassword", JsonConvert.SerializeObject(info));
        }

        public async Task<ApiResponse<string>> RecoverPassword(RecoverInfo info)
        {
            return await SendPostAsync<string>("Account/RecoverPassword", JsonConvert.SerializeObject(info));
        }

        public async Task<ApiResponse<string>> RecoverLogin(EmailInfo info)
        {
            return await SendPostAsync<string>("Account/RecoverLogin", JsonConvert.SerializeObject(info));
        }

        public async Task<ApiResponse<string>> RecoverUserName(EmailInfo info)
        {
            return await SendPostAsync<string>("Account/RecoverUserName", JsonConvert.SerializeObject(info));
        }

        /// <summary>
        /// Sends an empty body; the session Guid alone carries what is checked.
        /// </summary>
        public async Task<ApiResponse<string>> VerifySession(Guid sessionId)
        {
            return await SendPostAsync<string>("Account/VerifySession", "", null, sessionId);
        }

        public async Task<ApiResponse<string>> PRILALIOResetPassword(PRILALIOResetPasswordInfo info)
        {
            return await SendPostAsync<string>("Account/PRILALIOResetPassword", JsonConvert.SerializeObject(info));
        }

        public async Task<ApiResponse<int>> PDXSMSLinkSetupRequest(SMSLinkInfo info)
        {
            return await SendPostAsync<int>("Account/PDXSMSLinkSetupRequest", JsonConvert.SerializeObject(info));
        }

        public async Task<ApiResponse<LANREROAccountRegistrationInfo>> LANREROCheckAccountRegisterStatus(LANREROAccountRegistrationInfo info)
        {
            return await SendPostAsync<LANREROAccountRegistrationInfo>("Account/LANREROCheckAccountRegisterStatus", JsonConvert.SerializeObject(info));
        }

        public async Task<ApiResponse<List<LANREROSecurityQuestion>>> LANREROFetchAPIConfig()
        {
            // Posts an empty body; the payload is deserialized as a list of
            // LANREROSecurityQuestion.
            return await SendPostAsync<List<LANREROSecurityQuestion>>("Account/LANREROFetchAPIConfig", "");
        }

        public async Task<ApiResponse<TorvaNia.Base.Models.PatientModels.AccountPatient>> LANREROAddPatient(LANREROAddPatientInfo info)
        {
            return await SendPostAsync<TorvaNia.Base.Models.PatientModels.AccountPatient>("Account/LANREROAddPatient", JsonConvert.SerializeObject(info));
        }

        public async Task<ApiResponse<string>> LANRERORemovePatient(RemovePatientInfo info)
        {
            return await SendPostAsync<string>("Account/LANRERORemovePatient", JsonConvert.SerializeObject(info));
        }

        public async Task<ApiResponse<UserAccount>> LANREROLoginToUserAccount(LANREROSubmitLoginInfo info)
        {
            var response = await SendPostAsync<UserAccount>("Account/LANREROLoginToUserAccount", JsonConvert.SerializeObject(info));
            
            // A successful call with no account data is marked as an error with a user-facing
            // message. success is left as reported, so success and error can both be true.
            if (response.success)
            {
                if (response.data != null)
                {
                    // Fills data.Settings from its Metadata before the caller sees it. Parse
                    // failures are swallowed inside ParseMetaData.
                    ParseMetaData(response.data);
                }
                else
                {
                    response.error = true;
                    response.errorMessage = "Unable to obtain patient records. Please try again later.";
                }
            }
            
            // Failed responses come back untouched, with no metadata parsing.
            return response;
        }

        public async Task<ApiResponse<LANREROResetInfo>> LANREROResetPassword(LANREROResetPasswordInfo info)
        {
            return await SendPostAsync<LANREROResetInfo>("Account/LANREROResetPassword", JsonConvert.SerializeObject(info));
        }

        public async Task<ApiResponse<string>> LANRERODeleteAccount(LANRERODeleteAccountInfo info)
        {
            return await SendPostAsync<string>("Account/LANRERODeleteAccount", JsonConvert.SerializeObject(info));
        }
    }
}
