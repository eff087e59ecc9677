using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.AppStart
{
    /// <summary>
    /// The application class each brand app's App derives from: one window holding
    /// NavigationPage(RootPage) whose bar text takes the status-bar colours of the brand's
    /// App.xaml, and app links handed to DeepLinkHandler.
    /// </summary>
    public class BrandApp : Application
    {
        protected override Window CreateWindow(IActivationState activationState)
        {
            var nav = new NavigationPage(new RootPage())
            {
                BarTextColor = (Color)Current.Resources["StatusBarHomeTextColor"],
            };

            nav.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "CurrentPage")
                    UpdateStatusBar();
            };

            Screen.Initialize();
            return new Window(nav);
        }

        /// <summary>
        /// The home page is the second page of the stack (above RootPage).
        /// </summary>
        public static void UpdateStatusBar(bool goingHome = false)
        {
            int pageCount = NavController.Navigation.NavigationStack.Count;
            var nav = Current.Windows[0].Page as NavigationPage;

            if (pageCount == 2 || goingHome)
                nav.BarTextColor = (Color)Current.Resources["StatusBarHomeTextColor"];
            else
                nav.BarTextColor = (Color)Current.Resources["StatusBarTextColor"];
        }

        protected override async void OnAppLinkRequestReceived(Uri uri)
        {
            base.OnAppLinkRequestReceived(uri);

            await DeepLinkHandler.HandleDeepLinkAsync(uri);
        }
    }
}
