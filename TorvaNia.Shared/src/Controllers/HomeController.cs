using Newtonsoft.Json;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.CompanyModels;
using TorvaNia.RxWebApi.Interface;
using TorvaNia.Shared.AppStart;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;
using TorvaNia.Shared.UIControls.Menu;
using TorvaNia.Shared.Views.Home;

namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// The company the brand belongs to (Company/GetBrand) and what its metadata configures: the
    /// home page style, the side menu style and the app's processes (home and side menu entries).
    /// </summary>
    public static class HomeController
    {
        public static CompanyInfo CompanyInfo { get; private set; } = new CompanyInfo();

        public static bool IsCompanyInfoLoaded { get; private set; }

        /// <summary>
        /// Asks the server for the brand's company and its features. A failed answer throws a UserException with the
        /// server's message.
        /// </summary>
        public static async Task LoadCompanyInfoAsync()
        {
            var webApi = ServiceHelper.GetService<IWebApi>();
            var response = await webApi.Company.GetBrand(new BrandInfo
            {
                vcBrandCode = AppBootstrapper.BrandCode,
                vcLocale = System.Globalization.CultureInfo.CurrentCulture.Name,
            });

            if (response == null || !response.success || response.data == null)
            {
                throw new UserException(AppResources.Get("BrandName"), response?.errorMessage ?? "No company information.");
            }

            CompanyInfo = response.data;

            var features = await webApi.Company.GetFeatures();
            if (features != null && features.success)
            {
                Services.Features.Set(features.data);
            }

            IsCompanyInfoLoaded = true;
        }

        /// <summary>
        /// The string value of one company metadata key, or null.
        /// </summary>
        public static string GetMetaData(string key)
        {
            return CompanyInfo.MetaData?.FirstOrDefault(m => m.vcKeyName == key)?.vcStringValue;
        }

        /// <summary>
        /// mobileHomeStyle names styleA, styleB or styleC; StyleA when unset.
        /// </summary>
        public static HomePageStyle HomePageStyle =>
            Enum.TryParse(GetMetaData(MetaDataKey.MobileHomeStyle), true, out HomePageStyle style) ? style : HomePageStyle.StyleA;

        /// <summary>
        /// The processes of the customAppProcesses metadata (a JSON list), in its order.
        /// </summary>
        public static List<AppProcess> GetAppProcesses()
        {
            var json = GetMetaData(MetaDataKey.CustomAppProcesses);
            return string.IsNullOrEmpty(json) ? new List<AppProcess>() : JsonConvert.DeserializeObject<List<AppProcess>>(json);
        }

        /// <summary>
        /// The entries with a drawer group, in order.
        /// </summary>
        public static List<AppProcess> GetSideMenuItems()
        {
            return GetAppProcesses().Where(p => !string.IsNullOrEmpty(p.DrawerGroup)).ToList();
        }

        /// <summary>
        /// The entries with a home group, in order.
        /// </summary>
        public static List<AppProcess> GetHomeItems()
        {
            return GetAppProcesses().Where(p => !string.IsNullOrEmpty(p.HomeGroup)).ToList();
        }

        /// <summary>
        /// The home banners: the company's active mobile pages, by sort order.
        /// </summary>
        public static List<HomeBannerItem> GetBannerItems()
        {
            return (CompanyInfo.Pages ?? new List<CompanyPage>())
                .Where(p => p.iActive && p.iPageType == PageType.Mobile)
                .OrderBy(p => p.iSortOrder)
                .Select(p => new HomeBannerItem { ImageTitle = p.nvcTitle, ImageDesc = p.nvcDescription, ImageLink = p.nvcPageURL })
                .ToList();
        }

        public static Page CreateHomePage()
        {
            return new HomePage(HomePageStyle);
        }

        /// <summary>
        /// The side menu the sidemenuStyle metadata names (MenuA, MenuB or MenuC; MenuC when unset).
        /// </summary>
        public static IMenu CreateSideMenu()
        {
            return GetMetaData(MetaDataKey.SideMenuStyle)?.ToLowerInvariant() switch
            {
                "menua" => new MenuA(),
                "menub" => new MenuB(),
                _ => new MenuC(),
            };
        }
    }
}
