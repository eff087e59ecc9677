// RxServer: a stand-in for the pharmacy's REST server that TorvaNia.RxWebApi talks to (the real
// one cannot be had). It serves the endpoints the app's jobs call, as the client sends them:
// POST {Area}/{Method} with a JSON body (Newtonsoft, member names as written in TorvaNia.Base),
// headers X-ContactId / X-SessionId, answered with the envelope
// {success, error, errorMessage, errorCode, data}. Its state lives in memory, seeded from
// RxServerData.json beside this file (seeded users, passwords and PINs are listed at its top).
// Verification PINs, reset passwords and links it "sends" by SMS, voice or e-mail are printed to
// its console.
//
// Served (POST): Account/ LANREROCheckAccountRegisterStatus, LANREROInsertUserAccount,
//   LANREROLoginToUserAccount (user name or e-mail; password, or PIN on a live session),
//   VerifySession (X-SessionId), LANREROFetchAPIConfig, LANREROAddPatient,
//   LANREROResetPassword, PRILALIOResetPassword, UpdatePassword, RecoverLogin (PIN reset),
//   RecoverUserName, LANRERODeleteAccount, PDXSMSLinkSetupRequest
// Company/ GetBrand, GetFeatures   Contact/ SubmitRefillContactInfo, UpdateRefillContactInfo
// Patient/ SendAuthenticationPIN, ValidatePatientPIN, GetPatientsForUser, GetPatientProfile,
//   GetPatientVaccineHistory, RXCancelRequest, LANREROGetShippingAddress, LANREROAddUpdateShippingAddress
// Payments/ LANREROCreateClientToken, LANREROAddNewPaymentMethod, LANREROSelectDefaultPaymentMethod,
//   LANRERODeletePaymentMethod, LANRERORetrieveWallet, LANREROGetPaymentReadyRXs, LANREROPaymentService
// Refill/ LANREROValidateRefill, InsertPushTokens, SubmitRefill, PrevalidateTransfer, SubmitTransfer,
//   SubmitTransferWithImage, MedSyncPostLead
// Store/ GetStoreByID, GetStores, GetStoresByZip, GetForwardGeocode, GetStorePickupTimes,
//   GetStoreMessagesByID, LANREROGetStoreFulfillmentConfig
// Error codes: -351 unknown or expired session, -122 card/nonce refused, -1 refused, -2 not found,
// -3 wrong credentials.
//
// Start: dotnet run --project stubs/RxServer   (listens on http://127.0.0.1:5080/; --urls to change)
// In-process (tests): var app = await RxServerApp.StartAsync("http://127.0.0.1:0"); RxServerApp.BaseUrlOf(app)
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Newtonsoft.Json;
using TorvaNia.Base.Models.BaseModels;

namespace RxServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var app = RxServerApp.Build(args);
            app.Lifetime.ApplicationStarted.Register(() =>
                Console.WriteLine("RxServer (pharmacy server stand-in) listening on " + string.Join(", ", app.Urls)));
            app.Run();
        }
    }

    /// <summary>Builds and starts the server, on the command line or inside a test.</summary>
    public static class RxServerApp
    {
        public const string DefaultUrl = "http://127.0.0.1:5080/";

        /// <summary>The server for command-line arguments; --urls overrides the default address.</summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
                builder.WebHost.UseUrls(DefaultUrl);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);

            var app = builder.Build();
            var state = RxState.LoadSeed(DateTime.UtcNow);
            AccountEndpoints.Map(app, state);
            CompanyEndpoints.Map(app, state);
            PatientEndpoints.Map(app, state);
            PaymentsEndpoints.Map(app, state);
            RefillEndpoints.Map(app, state);
            StoreEndpoints.Map(app, state);
            return app;
        }

        /// <summary>The server listening on the given address (port 0 picks a free port).</summary>
        public static WebApplication Build(string url) => Build(new[] { "--urls", url });

        public static async Task<WebApplication> StartAsync(string url)
        {
            var app = Build(url);
            await app.StartAsync();
            return app;
        }

        /// <summary>The address the started server listens on, ending in "/" as WebApi's URLs must.</summary>
        public static string BaseUrlOf(WebApplication app)
        {
            var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            return address.TrimEnd('/') + "/";
        }
    }

    /// <summary>The error codes the app checks, and the server's own for refused requests.</summary>
    public static class RxCodes
    {
        public const int Refused = -1;
        public const int NotFound = -2;
        public const int BadCredentials = -3;
        public const int PaymentMethod = -122;
        public const int SessionInvalid = -351;
    }

    /// <summary>One call as received: headers and raw body.</summary>
    public sealed class RxCall
    {
        public Guid? ContactId;
        public Guid? SessionId;
        public string Body;
        public DateTime NowUtc;

        public Newtonsoft.Json.Linq.JObject Json =>
            string.IsNullOrWhiteSpace(Body) ? new Newtonsoft.Json.Linq.JObject() : Newtonsoft.Json.Linq.JObject.Parse(Body);
    }

    public static class Rx
    {
        public static ApiResponse<T> Ok<T>(T data) => new ApiResponse<T> { success = true, error = false, errorCode = 0, data = data };

        public static ApiResponse<T> Fail<T>(int code, string message) => ApiResponse<T>.ErrorResponse(code, message);

        /// <summary>
        /// Serves POST /{path}: reads the body with Newtonsoft into TRequest (null for an empty
        /// body), runs the handler under the state's lock and answers the envelope as JSON.
        /// </summary>
        public static void Post<TRequest, TData>(WebApplication app, RxState state, string path, Func<TRequest, RxCall, ApiResponse<TData>> handler)
        {
            app.MapPost("/" + path, async (HttpContext http) =>
            {
                using var reader = new StreamReader(http.Request.Body);
                var call = new RxCall
                {
                    Body = await reader.ReadToEndAsync(),
                    ContactId = HeaderGuid(http, "X-ContactId"),
                    SessionId = HeaderGuid(http, "X-SessionId"),
                    NowUtc = DateTime.UtcNow
                };
                ApiResponse<TData> response;
                try
                {
                    var request = string.IsNullOrWhiteSpace(call.Body) ? default : JsonConvert.DeserializeObject<TRequest>(call.Body);
                    lock (state)
                        response = handler(request, call);
                }
                catch (JsonException ex)
                {
                    response = Fail<TData>(RxCodes.Refused, "The request could not be read: " + ex.Message);
                }
                return Results.Text(JsonConvert.SerializeObject(response), "application/json");
            });
        }

        private static Guid? HeaderGuid(HttpContext http, string name) =>
            Guid.TryParse(http.Request.Headers[name].ToString(), out var id) ? id : null;

        public static string Money(decimal amount) => amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>What a stand-in "sends" by SMS, voice or e-mail goes to the console.</summary>
        public static void Send(string channel, string to, string text) =>
            Console.WriteLine($"[RxServer] {channel} to {to}: {text}");
    }
}
