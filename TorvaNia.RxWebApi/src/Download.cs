/*
 * Serializes a patient statement request and posts it through the inherited download helper, along
 * with the caller's file name, returning the helper's DownloadResult unchanged.
 */
using Newtonsoft.Json;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.DownloadModels;
using TorvaNia.RxWebApi.Api;
using TorvaNia.RxWebApi.Interface;

namespace TorvaNia.RxWebApi;

public class Download : BaseApi, IDownload
{
    public Download(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient)
    {
    }

    public async Task<DownloadResult> Get(PatientStatementInfo info, string fileName)
    {
        return await DownloadFilePostAsync("Download/Get", JsonConvert.SerializeObject(info), fileName);
    }
}
