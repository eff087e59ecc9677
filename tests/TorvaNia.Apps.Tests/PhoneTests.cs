using System.Threading.Tasks;
using MauiHost;
using Microsoft.AspNetCore.Builder;
using RxServer;
using TorvaNia.RxWebApi.Api;
using TorvaNia.Shared.Controllers;
using Xunit;
using Xunit.Abstractions;

// One phone at a time: MAUI's current application and dispatcher are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorvaNia.Apps.Tests
{
    /// <summary>
    /// The set-up of every app-job test: the pharmacy server stand-in in-process on a free port, the
    /// brand app started as MauiHost's Phone starts it (the brand's MauiProgram.CreateMauiApp,
    /// BootstrapApp, App.CreateWindow, RootPage), and each typed line written to the test output
    /// with the screen it leaves.
    /// </summary>
    public abstract class PhoneTests : IAsyncLifetime
    {
        private readonly ITestOutputHelper output;
        private WebApplication server;

        protected PhoneTests(ITestOutputHelper output)
        {
            this.output = output;
        }

        protected string ServerUrl { get; private set; }

        public virtual async Task InitializeAsync()
        {
            server = await RxServerApp.StartAsync("http://127.0.0.1:0");
            ServerUrl = RxServerApp.BaseUrlOf(server);
        }

        public virtual async Task DisposeAsync()
        {
            // The app process ends with the test: it leaves no signed-in user behind.
            AccountController.UserInfo = null;
            await server.DisposeAsync();
        }

        /// <summary>
        /// Starts the brand app as a new app process: no remembered user. The brand's config points
        /// the app at 127.0.0.1:5080; the test's server listens elsewhere.
        /// </summary>
        protected Phone Start(string brand)
        {
            AccountController.UserInfo = null;
            return Phone.Start(brand, _ => WebApi.ProductionUrl = WebApi.StagingUrl = WebApi.DebugUrl = ServerUrl);
        }

        /// <summary>From the home page: a transfer to the Capitol Avenue store, chosen by ZIP.</summary>
        protected static readonly string[] StartTransferAtCapitolAvenue =
        {
            "tap Transfer a Prescription",
            "type StoreSearchZip 62701",
            "tap StoreSearchButton",
            "tap Capitol Avenue, 400 E Capitol Ave, Springfield",
            "tap Choose This Store",
        };

        /// <summary>Types the lines one after another; answers the screen after the last.</summary>
        protected string Run(Phone phone, params string[] lines)
        {
            string screen = null;
            foreach (var line in lines)
            {
                screen = phone.Run(line);
                output.WriteLine("> " + line + "\n" + screen);
            }

            return screen;
        }
    }
}
