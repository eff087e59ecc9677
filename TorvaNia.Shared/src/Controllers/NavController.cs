using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Services.Diagnostics;
using TorvaNia.Shared.Services.Interfaces;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// Where the app goes next. The window's NavigationPage holds [RootPage, home page, ...]: the
    /// home page sits at index 1 and is never popped; every flow's pages are pushed above it.
    /// </summary>
    public static class NavController
    {
        private const int HomeIndex = 1;

        public static INavigation Navigation => (Application.Current?.Windows.FirstOrDefault()?.Page as NavigationPage)?.Navigation;

        /// <summary>
        /// The page on top: the top modal page if one is open, else the top of the stack.
        /// </summary>
        public static Page CurrentPage => Navigation?.ModalStack.LastOrDefault() ?? Navigation?.NavigationStack.LastOrDefault();

        /// <summary>
        /// The menu or home entry last started with StartAProcess.
        /// </summary>
        public static AppProcess CurrentProcess { get; private set; }

        /// <summary>
        /// Loads the company and opens its home page above the RootPage spinner. Runs once, when
        /// RootPage first appears.
        /// </summary>
        public static async Task StartApp()
        {
            if (Navigation == null || Navigation.NavigationStack.Count > HomeIndex)
            {
                return;
            }

            try
            {
                await HomeController.LoadCompanyInfoAsync();
            }
            catch (Exception ex)
            {
                // The home page retries and shows the error once it is up.
                Analytics.LogException(ex, nameof(StartApp));
            }

            await Navigation.PushAsync(HomeController.CreateHomePage(), false);
        }

        /// <summary>
        /// Shows the page: it is pushed, then pages below it are removed, from the page that was on
        /// top down (never the home page): pagesToRemove of them where it is given (0 none), else
        /// (-1) that page alone when removeCurrent is set. setRootPage removes every page between
        /// home and the new page.
        /// </summary>
        public static void SwitchPage(Page page, bool removeCurrent = false, int pagesToRemove = -1, bool showAnimation = true, bool setRootPage = false)
        {
            if (page == null)
            {
                return;
            }

            Dispatch(async () =>
            {
                var navigation = Navigation;
                var stack = navigation.NavigationStack;
                var below = stack.Skip(HomeIndex + 1).ToList();
                var toRemove = setRootPage
                    ? below
                    : below.Skip(Math.Max(0, below.Count - (pagesToRemove >= 0 ? pagesToRemove : removeCurrent ? 1 : 0))).ToList();

                await navigation.PushAsync(page, showAnimation);

                foreach (var old in toRemove.Where(p => p != page))
                {
                    navigation.RemovePage(old);
                }
            });
        }

        /// <summary>
        /// Shows the page as the first one above home (AppTrayItem.Home).
        /// </summary>
        public static void SwitchPage(Page page, bool removeCurrent, AppTrayItem trayItem)
        {
            SwitchPage(page, removeCurrent, -1, true, trayItem == AppTrayItem.Home);
        }

        public static void GoHome()
        {
            Dispatch(async () =>
            {
                var navigation = Navigation;
                while (navigation.ModalStack.Count > 0)
                {
                    await navigation.PopModalAsync(false);
                }

                var stack = navigation.NavigationStack;
                if (stack.Count <= HomeIndex)
                {
                    await navigation.PushAsync(HomeController.CreateHomePage(), false);
                    return;
                }

                // Removes the pages between home and the top, then pops the top one.
                foreach (var old in stack.Skip(HomeIndex + 1).Take(stack.Count - HomeIndex - 2).ToList())
                {
                    navigation.RemovePage(old);
                }

                if (navigation.NavigationStack.Count > HomeIndex + 1)
                {
                    await navigation.PopAsync();
                }
            });
        }

        /// <summary>
        /// Back one page: the top modal page if one is open, else the top page, never the home
        /// page.
        /// </summary>
        public static void PopPage()
        {
            Dispatch(async () =>
            {
                var navigation = Navigation;
                if (navigation.ModalStack.Count > 0)
                {
                    await navigation.PopModalAsync();
                }
                else if (navigation.NavigationStack.Count > HomeIndex + 1)
                {
                    await navigation.PopAsync();
                }
            });
        }

        /// <summary>
        /// Opens the address outside the app, through the device's launcher.
        /// </summary>
        public static void OpenURL(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return;
            }

            Dispatch(async () => await Launcher.Default.OpenAsync(new Uri(url)));
        }

        /// <summary>
        /// Processes that wait on a page or the server show the spinner while they start.
        /// </summary>
        public static bool IsShowActivityIndicatorProcess(ProcessActionType actionType)
        {
            return actionType == ProcessActionType.Page || actionType == ProcessActionType.URL;
        }

        /// <summary>
        /// Starts a menu or home entry. Page and URL entries go to the IAppProcessController whose
        /// class name the entry's Controller holds, else to the page of that name; a URL entry
        /// without either opens outside the app.
        /// </summary>
        public static async Task StartAProcess(AppProcess process)
        {
            CurrentProcess = process;
            Analytics.LogInfo("Process_Started", process.Title);

            switch (process.ActionType)
            {
                case ProcessActionType.GoHome:
                    GoHome();
                    break;

                case ProcessActionType.Page:
                case ProcessActionType.URL:
                    var page = await GetProcessPage(process);
                    if (page != null)
                    {
                        SwitchPage(page, false, 0, true, true);
                    }
                    else if (process.ActionType == ProcessActionType.URL)
                    {
                        OpenURL(process.URL);
                    }
                    else
                    {
                        throw new UserException(process.Title, $"No page for {process.Controller}.");
                    }

                    break;

                case ProcessActionType.OpenApp:
                    OpenURL(process.URL);
                    break;

                case ProcessActionType.Logout:
                    AccountController.Logout(pushToLogin: false);
                    break;

                case ProcessActionType.MessageCenter:
                    ServiceHelper.GetService<IMessageCenter>()?.OpenMessageCenter();
                    break;
            }
        }

        /// <summary>
        /// The page of the process's controller or page class; null where it names neither.
        /// </summary>
        internal static async Task<Page> GetProcessPage(AppProcess process)
        {
            if (string.IsNullOrEmpty(process.Controller))
            {
                return null;
            }

            var controller = IPlatformApplication.Current.Services.GetServices<IAppProcessController>()
                .FirstOrDefault(c => c.GetType().Name == process.Controller);
            if (controller != null)
            {
                return await controller.GetNextPage(process);
            }

            var pageType = AppStart.AppBootstrapper.FindType(process.Controller, typeof(Page));
            return pageType == null ? null : (Page)Activator.CreateInstance(pageType);
        }

        /// <summary>
        /// Runs navigation work on the UI thread, after the caller's own work.
        /// </summary>
        private static void Dispatch(Func<Task> work)
        {
            Application.Current.Dispatcher.Dispatch(async () =>
            {
                try
                {
                    await work();
                }
                catch (Exception ex)
                {
                    Analytics.LogException(ex, nameof(NavController));
                }
            });
        }
    }
}
