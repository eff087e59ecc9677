/*
 * Contract for fetching a patient statement as a DownloadResult under a file name.
 */
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.DownloadModels;
using System.Threading.Tasks;

namespace TorvaNia.RxWebApi.Interface
{
    public interface IDownload
    {
        Task<DownloadResult> Get(PatientStatementInfo info, string fileName);
    }
}
