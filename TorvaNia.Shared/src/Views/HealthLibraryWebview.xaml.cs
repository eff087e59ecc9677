/*
 * Shows a public health information site in a WebView below the title bar; the back action returns
 * to the home screen behind an activity indicator.
 */
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.Views
{
    public partial class HealthLibraryWebview : BasePage
    {
        public HealthLibraryWebview()
        {
            InitializeComponent();
            TitleBar.TitleBarText = "Health Library";

            // The height is the screen minus the title bar height, so the web content fills
            // exactly the area left below the bar.
            WebView web = new WebView()
            {
                Source = "http://m.medlineplus.gov",
                HeightRequest = Screen.Height - Screen.TitleBarHeight,
                WidthRequest = Screen.Width,
            };

            mainView.Children.Add(web);
        }

        protected override async Task<bool> OnBackActionAsync()
        {
            await ShowActivityIndicator(async () =>
            {
                NavController.GoHome();
                await Task.FromResult(true);
            });
            return true;
        }
    }
}
