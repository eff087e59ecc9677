/*
 * Shows the retailer's weekly flyer in a WebView sized to fit under the title bar; backing out
 * navigates home behind an activity indicator, the same flow as the health library page.
 */
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Services;
using System;
using System.Threading.Tasks;

namespace TorvaNia.Shared.Views
{
    public partial class WeeklyFlyerWebview : BasePage
    {
        public WeeklyFlyerWebview()
        {
            InitializeComponent();
            TitleBar.TitleBarText = "Weekly Ad";


            WebView web = new WebView()
            {
                Source = "http://flyers.retailer.example/h/m/store?locale=en&type=4",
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
                // Awaiting an already completed task only gives the async lambda something to
                // await; GoHome itself is not awaited.
                await Task.FromResult(true);
            });
            return true;
        }
    }
}
