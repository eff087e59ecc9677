/*
 * Exposes company-level calls of the service. Each method serializes its argument to JSON and
 * hands it to the POST or download helpers in BaseApi with a fixed Company/ path. No method sends
 * a session or contact header. The null-forgiving returns only silence the compiler, so a null
 * deserialization result still reaches the caller.
 */
using Newtonsoft.Json;
using TorvaNia.Common.ApiModels;
using TorvaNia.RxWebApi.Interface;

namespace TorvaNia.RxWebApi.Api
{
    public class Company : BaseApi, ICompany
    {
        public Company(string? baseUrl, HttpClient httpClient) : base(baseUrl, httpClient)
        {
        }

        // Check the Brand Name and Return the Unique Brand Information
        public async Task<ApiResponse<CompanyInfo>> GetBrand(BrandInfo info)
        {
            var ret = await SendPostAsync<CompanyInfo>("Company/GetBrand",
                JsonConvert.SerializeObject(info));

            return ret!;
        }

        public async Task<ApiResponse<HelpInfo>> GetHelpInfo(BrandInfo info)
        {
            var ret = await SendPostAsync<HelpInfo>("Company/GetHelpInfo",
                JsonConvert.SerializeObject(info));

            return ret!;
        }

        public async Task<ApiResponse<List<CompanyPage>>> GetCompanyPages(BrandInfo info)
        {
            var ret = await SendPostAsync<List<CompanyPage>>("Company/GetCompanyPages",
                JsonConvert.SerializeObject(info));

            return ret!;
        }

        // GetAllCompanyDocuments
        public async Task<ApiResponse<List<CompanyDocument>>> GetAllCompanyDocuments()
        {
            // Sends an empty string as the JSON body, so the server receives a zero-length
            // application/json payload.
            var ret = await SendPostAsync<List<CompanyDocument>>("Company/GetAllCompanyDocuments",
                string.Empty);

            return ret!;
        }

        public async Task<DownloadResult> GetImage(ImageInfo info, string fileName)
        {
            // Saves the reply under fileName in the documents folder, relying on the Content-Type
            // to tell an image from an error reply.
            var ret = await DownloadFilePostAsync("Company/GetImage",
                JsonConvert.SerializeObject(info), fileName);

            return ret!;
        }

        public async Task<DownloadResult> GetCompanyDocument(int dID, string fileName)
        {
            // dID travels in the query string, so 5 gives Company/GetCompanyDocument?dID=5; an
            // error reply is recognised by its leading success key.
            var ret = await DownloadFileGetAsync("Company/GetCompanyDocument",
                "dID=" + dID.ToString(), fileName);

            return ret!;
        }

        // Get torvania brand for valid companyId
        public async Task<ApiResponse<CompanyInfo>> GetBrandByCompanyID(BrandInfo info)
        {
            var ret = await SendPostAsync<CompanyInfo>("Company/GetBrandByCompanyID",
                JsonConvert.SerializeObject(info));

            return ret!;
        }

        public async Task<ApiResponse<String>> GetFeatures()
        {
            // Like GetAllCompanyDocuments, this posts an empty body.
            var ret = await SendPostAsync<String>("Company/GetFeatures",
                string.Empty);

            return ret!;
        }
    }
}
