/*
 * Calls the refill contact endpoints by serializing models to JSON and posting them through the
 * inherited SendPostAsync helper. Methods that work on an existing contact also pass its id as a
 * third argument. Submitting new contact info passes no id.
 */
using Newtonsoft.Json;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.ContactModels;
using TorvaNia.RxWebApi.Api;
using TorvaNia.RxWebApi.Interface;

namespace TorvaNia.RxWebApi;

public class Contact : BaseApi, IContact
{
    public Contact(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient)
    {
    }
	public async Task<ApiResponse<ContactInfo>> GetRefillContactInfo(Guid contactId)
    {
        // The lookup needs only the id, so the body is an empty string and the contact id carries
        // all of the request's input.
        return await SendPostAsync<ContactInfo>("Contact/GetRefillContactInfo", "", contactId);
    }

    public async Task<ApiResponse<string>> UpdateRefillContactInfo(ContactInfo info, Guid contactId)
    {
        return await SendPostAsync<string>("Contact/UpdateRefillContactInfo", JsonConvert.SerializeObject(info), contactId);
    }

    public async Task<ApiResponse<string>> SubmitRefillContactInfo(ContactInfo info)
    {
        return await SendPostAsync<string>("Contact/SubmitRefillContactInfo", JsonConvert.SerializeObject(info));
    }

    public async Task<ApiResponse<string>> SetAppVersion(VersionInfo info, Guid contactId)
    {
        return await SendPostAsync<string>("Contact/SetAppVersion", JsonConvert.SerializeObject(info), contactId);
    }
}
