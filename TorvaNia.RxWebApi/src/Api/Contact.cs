/*
 * Wraps the contact refill endpoints of the service. Every call except SubmitRefillContactInfo
 * passes the caller's contactId to SendPostAsync, which puts it in the X-ContactId header; none of
 * them sends a session header. Request objects are serialized to JSON here, and the ApiResponse is
 * returned as received, a null result included despite the null-forgiving operator.
 */
using Newtonsoft.Json;
using TorvaNia.Common.ApiModels;
using TorvaNia.RxWebApi.Interface;

namespace TorvaNia.RxWebApi.Api
{
    public class Contact : BaseApi, IContact
    {
        public Contact(string? baseUrl, HttpClient httpClient) : base(baseUrl, httpClient)
        {
        }

        // Get Contact Refill information
        public async Task<ApiResponse<ContactInfo>> GetRefillContactInfo(Guid contactId)
        {
            // The body is empty, so the contact is identified only through the header.
            var ret = await SendPostAsync<ContactInfo>("Contact/GetRefillContactInfo", string.Empty, contactId);

            return ret!;
        }

        // Update Contact Refill Settings
        public async Task<ApiResponse<String>> UpdateRefillContactSettings(SettingsInfo info, Guid contactId)
        {
            var ret = await SendPostAsync<String>("Contact/UpdateRefillContactSettings",
                JsonConvert.SerializeObject(info), contactId);

            return ret!;
        }

        // Update Contact Refill Info
        public async Task<ApiResponse<String>> UpdateRefillContactInfo(ContactInfo info, Guid contactId)
        {
            var ret = await SendPostAsync<String>("Contact/UpdateRefillContactInfo",
                JsonConvert.SerializeObject(info), contactId);

            return ret!;
        }

        // Submit Refill Contact
        public async Task<ApiResponse<String>> SubmitRefillContactInfo(ContactInfo info)
        {
            // No contactId is passed, so this request carries no contact header.
            var ret = await SendPostAsync<String>("Contact/SubmitRefillContactInfo",
                JsonConvert.SerializeObject(info));

            return ret!;
        }

        // Set App version
        public async Task<ApiResponse<String>> SetAppVersion(VersionInfo info, Guid contactId)
        {
            var ret = await SendPostAsync<String>("Contact/SetAppVersion",
                JsonConvert.SerializeObject(info), contactId);

            return ret!;
        }
    }
}
