/*
 * Posts a serialized PatientStatementInfo to Download/Get and saves the returned file under the
 * given name in the documents folder, reporting success or the server's error through
 * DownloadResult.
 */
using Newtonsoft.Json;
using TorvaNia.Common.ApiModels;
using TorvaNia.RxWebApi.Interface;

namespace TorvaNia.RxWebApi.Api
{
    public class Download : BaseApi, IDownload
    {
        public Download(string? baseUrl, HttpClient httpClient) : base(baseUrl, httpClient)
        {
        }

        public async Task<DownloadResult> Get(PatientStatementInfo info, string fileName)
        {
            var ret = await DownloadFilePostAsync("Download/Get",
                JsonConvert.SerializeObject(info), fileName);

            return ret!;
        }
    }
}
