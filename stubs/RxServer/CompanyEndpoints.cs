// Stand-in for the pharmacy's REST server: the Company area (brand info, features) and the Contact
// area (the refill contact that X-ContactId names).
using Newtonsoft.Json.Linq;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.CompanyModels;
using TorvaNia.Base.Models.ContactModels;

namespace RxServer
{
    public static class CompanyEndpoints
    {
        public static void Map(WebApplication app, RxState state)
        {
            Rx.Post<BrandInfo, CompanyInfo>(app, state, "Company/GetBrand", (info, call) =>
            {
                if (info?.vcBrandCode == null || !state.Brands.TryGetValue(info.vcBrandCode.Trim(), out var brandName))
                    return Rx.Fail<CompanyInfo>(RxCodes.NotFound, "Unknown brand.");
                var company = JObject.FromObject(state.Company).ToObject<CompanyInfo>();
                company.iCompanyID = state.Company.iCompanyID;
                company.MetaData = state.BrandMetaData[info.vcBrandCode.Trim()];
                company.vcBrandCode = info.vcBrandCode.Trim().ToUpperInvariant();
                company.nvcName = brandName;
                // The pages of the asked locale, else those of en-US.
                string locale = state.Pages.Any(p => p.vcLocale == info.vcLocale) ? info.vcLocale : "en-US";
                company.Pages = state.Pages.Where(p => p.vcLocale == locale && p.iActive).OrderBy(p => p.iSortOrder).ToList();
                return Rx.Ok(company);
            });

            Rx.Post<object, string>(app, state, "Company/GetFeatures", (info, call) => Rx.Ok(state.Features.ToString()));

            Rx.Post<ContactInfo, string>(app, state, "Contact/SubmitRefillContactInfo", (info, call) =>
            {
                if (string.IsNullOrWhiteSpace(info?.nvcLastName))
                    return Rx.Fail<string>(RxCodes.Refused, "Please enter the patient's last name.");
                var contact = new ContactInfoState { Id = Guid.NewGuid(), FirstName = info.nvcFirstName?.Trim(), LastName = info.nvcLastName.Trim() };
                state.Contacts[contact.Id] = contact;
                return Rx.Ok(contact.Id.ToString());
            });

            Rx.Post<ContactInfo, string>(app, state, "Contact/UpdateRefillContactInfo", (info, call) =>
            {
                var contact = RefillEndpoints.Contact(state, call);
                if (contact == null)
                    return Rx.Fail<string>(RxCodes.NotFound, "Unknown refill contact.");
                if (string.IsNullOrWhiteSpace(info?.nvcLastName))
                    return Rx.Fail<string>(RxCodes.Refused, "Please enter the patient's last name.");
                contact.FirstName = info.nvcFirstName?.Trim();
                contact.LastName = info.nvcLastName.Trim();
                return Rx.Ok(contact.Id.ToString());
            });
        }
    }
}
