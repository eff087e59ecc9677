/*
 * Builds a client for a REST API whose base URL comes from static settings chosen by a static
 * production level. The constructor calls UpdateUrls, which creates one HttpClient limited to TLS
 * 1.2 with a custom server-certificate check. It then passes that client and the base URL to eight
 * endpoint wrappers. Dispose releases the client.
 */
using System;
using System.Net.Http;
using System.Net.Security;
using System.Security.Authentication;
using TorvaNia.Common.Models;
using TorvaNia.RxWebApi.Certificates;
using TorvaNia.RxWebApi.Interface;


namespace TorvaNia.RxWebApi.Api
{
    public class WebApi : IWebApi, IDisposable
    {
        #region Variables

        public HttpClient HttpClient;

        private bool disposed = false;

        #endregion

        #region Properties

        public IAccount Account { get; private set; }

        public ICompany Company { get; private set; }

        public IContact Contact { get; private set; }

        public IDownload Download { get; private set; }

        public IPatient Patient { get; private set; }

        public IRefill Refill { get; private set; }

        public IStore Store { get; private set; }

        public IPayments Payments { get; private set; }

        #endregion

        #region Static variables

        public static string ProductionUrl = string.Empty;

        public static string StagingUrl = string.Empty;

        public static string DebugUrl = string.Empty;

        public static ApiProductionLevel ProductionLevel = ApiProductionLevel.Debug;

        #endregion

        private static string BaseUrl
        {
            get
            {
                // All three URLs must be set, even though only one is used, or reading BaseUrl
                // throws.
                if (string.IsNullOrEmpty(ProductionUrl) || string.IsNullOrEmpty(StagingUrl) || string.IsNullOrEmpty(DebugUrl))
                    throw new Exception("At least one of Rx API URLs is not specified!");

                // Any level value not listed falls back to the production URL.
                return ProductionLevel switch
                {
                    ApiProductionLevel.Debug => DebugUrl,
                    ApiProductionLevel.Staging => StagingUrl,
                    ApiProductionLevel.Production => ProductionUrl,
                    _ => ProductionUrl
                };
            }
        }

        /// <summary>
        /// Drops the first host label, e.g. "api.example.com" becomes "example.com". A host with
        /// one dot, or none such as "localhost", gives equal indexes and is returned whole.
        /// </summary>
        public static string GetBaseUrlDomain()
        {
            var url = new Uri(BaseUrl);

            int firstDotIndex = url.Host.IndexOf('.');
            int lastDotIndex = url.Host.LastIndexOf('.');
            if (firstDotIndex == lastDotIndex)
                return url.Host;

            return url.Host.Substring(firstDotIndex + 1);
        }


        public WebApi()
        {
            UpdateUrls();
        }

        /// <summary>
        /// BaseUrl is read at call time, so changes to the static URLs or level affect only
        /// wrappers built by a later call. Every wrapper shares the same HttpClient.
        /// </summary>
        public void UpdateUrls()
        {
            HttpClientHandler handler = new HttpClientHandler();
            handler.ServerCertificateCustomValidationCallback += Certificates.Certificates.ServerCertificateValidationCallback;
            handler.SslProtocols = SslProtocols.Tls12;

            HttpClient = new HttpClient(handler);

            Account = new Account(BaseUrl, HttpClient);
            Company = new Company(BaseUrl, HttpClient);
            Contact = new Contact(BaseUrl, HttpClient);
            Download = new Download(BaseUrl, HttpClient);
            Patient = new Patient(BaseUrl, HttpClient);
            Refill = new Refill(BaseUrl, HttpClient);
            Store = new Store(BaseUrl, HttpClient);
            Payments = new Payments(BaseUrl, HttpClient);
        }

        ~WebApi()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated disposal a no-op.
            if (disposed)
                return;

            // On the finalizer path (disposing false) the managed HttpClient is left alone.
            if (disposing && HttpClient != null)
            {
                HttpClient.Dispose();
                HttpClient = null;
            }

            disposed = true;
        }
    }
}
