/*
 * Contract for company-level calls: brand details, an image downloaded under a given file name,
 * and the feature list as a string.
 */
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.CompanyModels;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace TorvaNia.RxWebApi.Interface
{
    public interface ICompany
    {
        Task<ApiResponse<CompanyInfo>> GetBrand(BrandInfo info);
        Task<DownloadResult> GetImage(ImageInfo imageInfo, string fileName);
        Task<ApiResponse<string>> GetFeatures();
    }
}
