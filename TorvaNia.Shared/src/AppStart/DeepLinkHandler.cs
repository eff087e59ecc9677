using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Services.Diagnostics;

namespace TorvaNia.Shared.AppStart
{
    /// <summary>
    /// App links: the link's last path segment (or its host) names an AppLinkPage, e.g.
    /// pelravio://open/wallet or https://host/applink/Payment. The target starts as the process
    /// of that name: the company's own menu entry when it has one, else the page's controller.
    /// </summary>
    public static class DeepLinkHandler
    {
        public static AppLinkPage GetLinkPage(Uri uri)
        {
            var names = new[] { uri.Segments.LastOrDefault()?.Trim('/'), uri.Host };
            foreach (var name in names.Where(n => !string.IsNullOrEmpty(n)))
            {
                if (Enum.TryParse(name, true, out AppLinkPage page) && Enum.IsDefined(page))
                {
                    return page;
                }
            }

            return AppLinkPage.Unknown;
        }

        public static async Task HandleDeepLinkAsync(Uri uri)
        {
            var linkPage = GetLinkPage(uri);
            Analytics.LogInfo("DeepLink", $"{uri} -> {linkPage}");

            var controller = linkPage switch
            {
                AppLinkPage.Transfer => "TransferController",
                AppLinkPage.Wallet => "WalletController",
                AppLinkPage.Payment => "PaymentsController",
                _ => null,
            };

            if (controller == null)
            {
                NavController.GoHome();
                return;
            }

            var processes = HomeController.GetAppProcesses();
            var process = processes.Any(p => p.Controller == controller)
                ? processes.First(p => p.Controller == controller)
                : new AppProcess { Title = linkPage.ToString(), ActionType = ProcessActionType.Page, Controller = controller };

            // The page on top shows the start's spinner and its errors.
            if (NavController.CurrentPage is Views.BasePage page)
            {
                await page.ShowActivityIndicator(() => NavController.StartAProcess(process));
            }
            else
            {
                await NavController.StartAProcess(process);
            }
        }
    }
}
