/*
 * Wraps the company endpoints. Each method serializes its request model to JSON with Newtonsoft
 * and passes it, with a relative route, to a post helper inherited from BaseApi, which gets the
 * base URL and HttpClient from the constructor.
 */
using Newtonsoft.Json;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.CompanyModels;
using TorvaNia.RxWebApi.Api;
using TorvaNia.RxWebApi.Interface;

namespace TorvaNia.RxWebApi;

public class Company : BaseApi, ICompany
{
    public Company(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient)
    {
    }

	public async Task<ApiResponse<CompanyInfo>> GetBrand(BrandInfo info)
    {
		return await SendPostAsync<CompanyInfo>("Company/GetBrand", JsonConvert.SerializeObject(info));
    }

    public async Task<DownloadResult> GetImage(ImageInfo info, string fileName)
    {
        return await DownloadFilePostAsync("Company/GetImage", JsonConvert.SerializeObject(info), fileName);
    }    

    public async Task<ApiResponse<string>> GetFeatures()
    {
        // This call takes no input, so the body is an empty string.
        return await SendPostAsync<string>("Company/GetFeatures", "");
    }
}
