/*
 * Starts each brand's app through the PhoneTests base, which points the app's web API at a server
 * running in the test process. Each test then drives the phone with typed lines such as "tap X",
 * "back" or "link URI". It checks the resulting page type, the screen text and static controller
 * state such as HomeController.CompanyInfo and NavController. Together the tests cover the
 * per-brand home page, the side menu, back navigation and a deep link.
 */
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Views;
using TorvaNia.Shared.Views.Home;
using Xunit;
using Xunit.Abstractions;

namespace TorvaNia.Apps.Tests
{
    /// <summary>
    /// Each brand app starts as the phone starts it (MauiHost's Phone: the brand's
    /// MauiProgram.CreateMauiApp, BootstrapApp, App.CreateWindow, RootPage) against the pharmacy
    /// server stand-in running in-process on a free port.
    /// </summary>
    public class AppStartTests : PhoneTests
    {
        public AppStartTests(ITestOutputHelper output) : base(output)
        {
        }

        /// <summary>
        /// The theory runs once per row. Each row pairs a brand with the company name its server
        /// record gives, and with its home style, title bar view and menu view; for example,
        /// PelraVio expects StyleB, TitleBarViewB and MenuA.
        /// </summary>
        [Theory]
        [InlineData("PridaVia", "PridaVia Pharmacy", "StyleA", "TitleBarViewA", "MenuC")]
        [InlineData("PelraVio", "PelraVio Pharmacy", "StyleB", "TitleBarViewB", "MenuA")]
        [InlineData("ElsaTix", "ElsaTix Pharmacy", "StyleC", "TitleBarViewC", "MenuB")]
        public void BrandAppStartsOnItsHomePageWithTheCompanyFromTheServer(string brand, string companyName, string homeStyle, string titleBar, string menu)
        {
            using var phone = Start(brand);
            // "show" returns the current screen text without acting, so the company name can be
            // checked before any tap.
            var screen = Run(phone, "show");

            var page = Assert.IsType<HomePage>(phone.CurrentPage);
            Assert.Equal(companyName, HomeController.CompanyInfo.nvcName);
            Assert.Contains(companyName, screen);
            Assert.Equal(homeStyle, page.HomeStyle.ToString());

            screen = Run(phone, "tap MenuIconArea");
            // The visual tree is read through phone.UiThread so the elements are touched on their
            // own thread. Only type names are collected, so the title bar and menu are found by
            // class name, not by text.
            var views = phone.UiThread.Invoke(() => page.GetVisualTreeDescendants().Select(v => v.GetType().Name).ToList());
            Assert.Contains(titleBar, views);
            Assert.Contains(menu, views);
            Assert.Contains("Privacy Policy", screen);
        }

        [Fact]
        public void SideMenuEntryStartsItsProcess()
        {
            using var phone = Start("PelraVio");
            Run(phone, "tap MenuIconArea");
            var screen = Run(phone, "tap Privacy Policy");

            var page = Assert.IsType<WebViewPage>(phone.CurrentPage);
            // The casts assume the page's content is a WebView with a URL source; any other
            // content fails the test with an InvalidCastException rather than an assertion
            // message.
            Assert.Equal("https://pharmacy.example.com/privacy", ((UrlWebViewSource)((WebView)page.MainContent).Source).Url);
            Assert.Equal("Privacy", NavController.CurrentProcess.Title);
            Assert.Contains("Privacy Policy", screen);
        }

        [Fact]
        public void BackFromAPushedPageReturnsHome()
        {
            using var phone = Start("PridaVia");
            Run(phone, "tap Health Library");
            Assert.IsType<HealthLibraryWebview>(phone.CurrentPage);

            Run(phone, "back");

            Assert.IsType<HomePage>(phone.CurrentPage);
            // A count of two shows that back removed the pushed page instead of stacking a new
            // home page on top.
            Assert.Equal(2, NavController.Navigation.NavigationStack.Count);
        }

        [Fact]
        public void DeepLinkStartsTheProcessOfItsTarget()
        {
            using var phone = Start("ElsaTix");
            // The sign-in page is what shows, so the deep link's target is checked through the
            // process NavController started rather than through the page.
            Run(phone, "link elsatix://open/wallet");

            Assert.Equal("Wallet", NavController.CurrentProcess.Title);
            Assert.Equal("WalletController", NavController.CurrentProcess.Controller);
            Assert.IsType<AccountLoginNew>(phone.CurrentPage); // the wallet asks a signed-out person to sign in first
        }
    }
}
