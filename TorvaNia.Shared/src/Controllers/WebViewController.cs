/*
 * Builds a web view page for an app process that has a URL, and returns null when it has none.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.Controllers
{
    public class WebViewController : IAppProcessController
    {
        public async Task<Page> GetNextPage(AppProcess process)
        {
            if (string.IsNullOrEmpty(process.URL))
            {
                return null;
            }

            // The title is the custom label when one is set, otherwise the resource "HomeMenu_"
            // plus the process title.
            var Page = new WebViewPage(!string.IsNullOrEmpty(process.CustomLabel) ? process.CustomLabel : AppResources.Get($"HomeMenu_{process.Title}"), process.URL);
            return await Task.FromResult(Page);
        }
    }
}
