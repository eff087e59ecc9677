using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Services.Interfaces;
using TorvaNia.Shared.Views;
using TorvaNia.Shared.Views.Home;
using Xunit;
using Xunit.Abstractions;

namespace TorvaNia.Apps.Tests
{
    /// <summary>
    /// Push, message center and barcode scanning as a person meets them on the phone:
    /// the brand app as MauiHost's Phone starts it, against the pharmacy server stand-in in-process.
    /// A push is typed as the device receives it (`push {json}`), into the ElnoNix SDK stand-in.
    /// </summary>
    public class PushScannerJobTests : PhoneTests
    {
        public PushScannerJobTests(ITestOutputHelper output) : base(output)
        {
        }

        [Fact]
        public void ThePushTokenIsSentWithARefill()
        {
            // This is created before the phone so that every request the app sends is recorded.
            using var requests = new RequestBodies();
            using var phone = Start("PelraVio");
            // Single requires the app to hold exactly one token, and the refill must send that
            // one.
            var token = phone.Services.GetRequiredService<IPushHandler>().PushTokens.Single();

            Run(phone, "tap Rx Account & History");
            Run(phone, "type Username anna.l");
            Run(phone, "type Password Spring2024!");
            Run(phone, "tap Sign In");
            Run(phone, "tap Anna Lindqvist");
            Run(phone, "tap Select 1000101");
            Run(phone, "tap Refill");
            Run(phone, "tap Continue");
            Run(phone, "tap Continue");
            Run(phone, "tap Submit");

            // During the refill the tokens go to their own endpoint.
            var sent = requests.Of("Refill/InsertPushTokens");
            Assert.Contains("\"vcPlatform\":\"ElnoNix\"", sent);
            Assert.Contains($"\"vcToken\":\"{token.vcToken}\"", sent);
        }

        [Fact]
        public void ATappedNotificationStartsTheProcessItNames()
        {
            using var phone = Start("PelraVio");
            // A Navigate push first shows its alert on the home page. The process it names starts
            // only when View is tapped.
            var screen = Run(phone, "push {\"title\":\"Store hours\",\"alert\":\"Our stores open early this week.\",\"action\":\"Navigate\",\"process\":\"StoreLocator\"}");
            Assert.Contains("Our stores open early this week.", screen);
            Assert.IsType<HomePage>(phone.CurrentPage);

            Run(phone, "tap View");

            Assert.Equal("StoreLocator", NavController.CurrentProcess.Title);
            Assert.IsNotType<HomePage>(phone.CurrentPage);
        }

        [Fact]
        public void TheMenusMessageCenterListsThePushesReceivedNewestFirst()
        {
            using var phone = Start("PelraVio");
            // The two pushes arrive in this order, so the second must be listed first.
            Run(phone, "push {\"title\":\"Flu shots\",\"alert\":\"Walk in any day.\"}", "push {\"title\":\"Store hours\",\"alert\":\"Open early this week.\"}");
            Run(phone, "tap MenuIconArea");
            var screen = Run(phone, "tap Message Center");

            Assert.IsType<MessageCenterPage>(phone.CurrentPage);
            // The separators are part of the match, so a title found anywhere else on the screen
            // does not count.
            int newest = screen.IndexOf("- Store hours · Open early this week. · "), older = screen.IndexOf("- Flu shots · Walk in any day. · ");
            Assert.True(newest >= 0 && newest < older, screen);
        }

        [Fact]
        public void TheScannerReportsItIsUnavailableAndTheTransferGoesOnByTyping()
        {
            using var phone = Start("ElsaTix");
            Run(phone, StartTransferAtCapitolAvenue);
            Run(phone, "type firstName Ben");
            Run(phone, "type lastName Okafor");
            Run(phone, "type dateOfBirth 11/02/1979");
            Run(phone, "type phone 2175550187");
            Run(phone, "tap Continue");

            // The scanner's licence check fails. The tap reports it and leaves the page where the
            // number can still be typed.
            var screen = Run(phone, "tap barcodeImage");
            Assert.Contains("Scanning Unavailable", screen);
            Assert.Contains("the license key is not valid", screen);
            Run(phone, "tap OK");
            Assert.IsType<TransferOldPharmacyInfo>(phone.CurrentPage);

            Run(phone, "type phone 2175559999");
            Run(phone, "type rxNumber 7654321");
            Run(phone, "tap Continue");
            Assert.IsType<TransferReview>(phone.CurrentPage);
        }

        /// <summary>
        /// The bodies of the app's requests, by path, as HttpClient's diagnostics see them leave.
        /// </summary>
        private sealed class RequestBodies : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>, IDisposable
        {
            private readonly List<IDisposable> subscriptions = new List<IDisposable>();
            private readonly List<(string Path, string Body)> requests = new List<(string, string)>();

            public RequestBodies()
            {
                // AllListeners hands every listener, existing and later ones, to
                // OnNext(DiagnosticListener).
                subscriptions.Add(DiagnosticListener.AllListeners.Subscribe(this));
            }

            public string Of(string path)
            {
                lock (requests)
                {
                    // EndsWith lets the path match under any base path. When several requests
                    // match, their bodies are joined with newlines.
                    return string.Join("\n", requests.Where(r => r.Path.EndsWith(path, StringComparison.Ordinal)).Select(r => r.Body));
                }
            }

            public void OnNext(DiagnosticListener listener)
            {
                // Only HttpClient's listener raises the request events read below.
                if (listener.Name == "HttpHandlerDiagnosticListener")
                {
                    // Listeners can be announced on other threads, so the list is locked against
                    // Dispose.
                    lock (subscriptions)
                    {
                        subscriptions.Add(listener.Subscribe(this));
                    }
                }
            }

            public void OnNext(KeyValuePair<string, object> e)
            {
                // Only the event raised as a request leaves is kept. All other events are ignored.
                if (e.Key != "System.Net.Http.Request")
                {
                    return;
                }

                // The payload type is not public, so its Request property is read by reflection.
                var request = (HttpRequestMessage)e.Value.GetType().GetProperty("Request").GetValue(e.Value);
                // This blocks until the content is read. A request without content records a null
                // body.
                var body = request.Content?.ReadAsStringAsync().GetAwaiter().GetResult();
                lock (requests)
                {
                    requests.Add((request.RequestUri.AbsolutePath, body));
                }
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }

            public void Dispose()
            {
                lock (subscriptions)
                {
                    // This ends the AllListeners subscription and the HTTP ones too, so requests
                    // from later tests are not recorded here.
                    subscriptions.ForEach(s => s.Dispose());
                }
            }
        }
    }
}
