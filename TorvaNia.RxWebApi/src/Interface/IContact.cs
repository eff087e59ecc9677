/*
 * Contract for reading, updating and submitting refill contact details and recording the app
 * version. Every call except submission is keyed by a contact Guid.
 */
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.ContactModels;
using System;
using System.Threading.Tasks;

namespace TorvaNia.RxWebApi.Interface
{
    public interface IContact
    {
        Task<ApiResponse<ContactInfo>> GetRefillContactInfo(Guid contactId);
        Task<ApiResponse<string>> UpdateRefillContactInfo(ContactInfo info, Guid contactId);
        Task<ApiResponse<string>> SubmitRefillContactInfo(ContactInfo info);
        Task<ApiResponse<string>> SetAppVersion(VersionInfo info, Guid contactId);
    }
}
