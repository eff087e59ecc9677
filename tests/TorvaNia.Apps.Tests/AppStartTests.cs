using System.Threading.Tasks;
using MauiHost;
using Microsoft.AspNetCore.Builder;
using Microsoft.Maui.Controls;
using RxServer;
using TorvaNia.RxWebApi.Api;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Views;
using TorvaNia.Shared.Views.Home;
using Xunit;
using Xunit.Abstractions;

// One phone at a time: MAUI's current application and dispatcher are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorvaNia.Apps.Tests
{
    /// <summary>
    /// Each brand app starts as the phone starts it (MauiHost's Phone: the brand's
    /// MauiProgram.CreateMauiApp, BootstrapApp, App.CreateWindow, RootPage) against the pharmacy
    /// server stand-in running in-process on a free port.
    /// </summary>
    public class AppStartTests : IAsyncLifetime
    {
        private readonly ITestOutputHelper output;
        private WebApplication server;
        private string serverUrl;

        public AppStartTests(ITestOutputHelper output)
        {
            this.output = output;
        }

        public async Task InitializeAsync()
        {
            server = await RxServerApp.StartAsync("http://127.0.0.1:0");
            serverUrl = RxServerApp.BaseUrlOf(server);
        }

        public async Task DisposeAsync()
        {
            await server.DisposeAsync();
        }

        /// <summary>
        /// The brand's config points the app at 127.0.0.1:5080; the test's server listens elsewhere.
        /// </summary>
        private Phone Start(string brand)
        {
            AccountController.UserInfo = null; // A new app process remembers no user.
            return Phone.Start(brand, _ => WebApi.ProductionUrl = WebApi.StagingUrl = WebApi.DebugUrl = serverUrl);
        }

        private string Run(Phone phone, string line)
        {
            var screen = phone.Run(line);
            output.WriteLine("> " + line + "\n" + screen);
            return screen;
        }

        [Theory]
        [InlineData("PridaVia", "PridaVia Pharmacy")]
        [InlineData("PelraVio", "PelraVio Pharmacy")]
        [InlineData("ElsaTix", "ElsaTix Pharmacy")]
        public void BrandAppStartsOnItsHomePageWithTheCompanyFromTheServer(string brand, string companyName)
        {
            using var phone = Start(brand);
            var screen = Run(phone, "show");

            Assert.IsType<HomePage>(phone.CurrentPage);
            Assert.Equal(companyName, HomeController.CompanyInfo.nvcName);
            Assert.Contains(companyName, screen);
        }

        [Fact]
        public void SideMenuEntryStartsItsProcess()
        {
            using var phone = Start("PelraVio");
            Run(phone, "tap MenuIconArea");
            var screen = Run(phone, "tap Privacy Policy");

            var page = Assert.IsType<WebViewPage>(phone.CurrentPage);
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
            Assert.Equal(2, NavController.Navigation.NavigationStack.Count);
        }

        [Fact]
        public void DeepLinkStartsTheProcessOfItsTarget()
        {
            using var phone = Start("ElsaTix");
            Run(phone, "link elsatix://open/wallet");

            Assert.Equal("Wallet", NavController.CurrentProcess.Title);
            Assert.Equal("WalletController", NavController.CurrentProcess.Controller);
            Assert.IsType<AccountLoginNew>(phone.CurrentPage); // the wallet asks a signed-out person to sign in first
        }
    }
}
