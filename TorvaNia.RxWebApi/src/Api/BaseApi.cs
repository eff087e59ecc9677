/*
 * Sends requests to a web service and hands failures back to the caller as returned values,
 * because every outer catch clause returns a result. Subclasses call SendPostAsync or SendGetAsync
 * with a path relative to BaseUrl. They get back an ApiResponse<T> that holds either the server's
 * own JSON or an ErrorResponse with a numeric code and a message. DownloadFilePostAsync and
 * DownloadFileGetAsync instead save the reply body as a file in the documents folder and report
 * through DownloadResult. All four share the injected HttpClient and BaseUrl, and each builds its
 * own HttpRequestMessage, so identity headers are set per request and only when their Guid is
 * supplied.
 */
using Microsoft.Maui.Networking;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Common.Models;
using System.Net;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Text;

namespace TorvaNia.RxWebApi.Api
{
    /// <summary>
    /// Company, Contact, Download and Patient derive from this class and pass their constructor
    /// arguments straight through, calling the protected senders with fixed relative paths.
    /// </summary>
    public class BaseApi
    {
        /// <summary>
        /// This class never changes the client's default headers; every per-call header goes on the
        /// individual HttpRequestMessage instead.
        /// </summary>
        protected HttpClient HttpClient;
        /// <summary>
        /// Header names sent with POST requests; SendGetAsync adds only the session and contact
        /// ones, and the download methods add none.
        /// </summary>
        private readonly String SessionHeader = "X-SessionId";
        private readonly String ContactHeader = "X-ContactId";
        private readonly String ProductionLevelHeader = "X-ProductionLevel";
        /// <summary>
        /// Joined to partialUrl by plain concatenation with no separator inserted, so a base ending
        /// in a slash plus Company/GetBrand gives a path ending /Company/GetBrand, while a base
        /// without the slash runs the two segments together.
        /// </summary>
        protected String BaseUrl = String.Empty;
        /// <summary>
        /// Used for every ApiResponse&lt;T&gt; deserialization in SendPostAsync and SendGetAsync;
        /// the download methods deserialize with default settings instead.
        /// </summary>
        private JsonSerializerSettings SerializerSettings = new ()
        {
            Error = HandleDeserializationError
        };

        /// <summary>
        /// A null baseUrl is stored as null despite the null-forgiving operator; C# string
        /// concatenation treats null as empty, so the request URI then becomes partialUrl by
        /// itself.
        /// </summary>
        public BaseApi(string? baseUrl, HttpClient httpClient)
        {
            this.BaseUrl = baseUrl!;
            this.HttpClient = httpClient;
        }

        /// <summary>
        /// Registered as the Json.NET Error callback but leaves ErrorContext.Handled unset, so a
        /// deserialization error still throws and is handled by the caller's catch clauses.
        /// </summary>
        public static void HandleDeserializationError(object? sender, Newtonsoft.Json.Serialization.ErrorEventArgs errorArgs)
        {
        }

        /// <summary>
        /// Posts content as a UTF-8 JSON body. Only status 200 is parsed as the server's
        /// ApiResponse&lt;T&gt;; any other status, including 201 or 204, becomes an ErrorResponse
        /// carrying the numeric status and the body text. The result is null when the body
        /// deserializes to null.
        /// </summary>
        protected async Task<ApiResponse<T>?> SendPostAsync<T>
            (string partialUrl, String content, Guid? contactId = null, Guid? sessionId = null)
        {
            try
            {
                Console.WriteLine("POST: " + this.BaseUrl + partialUrl);

                using var httpRequestMessage = new HttpRequestMessage(HttpMethod.Post, this.BaseUrl + partialUrl);

                using var stringContent = new StringContent(content, Encoding.UTF8, "application/json");

                // Clearing a freshly created message guarantees that only the headers added below
                // are sent with it.
                httpRequestMessage.Headers.Clear();
                if (sessionId != null)
                    httpRequestMessage.Headers.Add(this.SessionHeader, sessionId.ToString());
                if (contactId != null)
                    httpRequestMessage.Headers.Add(this.ContactHeader, contactId.ToString());
                // Always sent on POST, as the integer value of WebApi.ProductionLevel rather than
                // its name.
                httpRequestMessage.Headers.Add(this.ProductionLevelHeader, ((Int32)WebApi.ProductionLevel).ToString());

                httpRequestMessage.Content = stringContent;

                using HttpResponseMessage response = await this.HttpClient.SendAsync(httpRequestMessage);

                // Read and parse failures are rethrown as UserException; because this try sits
                // inside the outer one, an outer catch clause turns that exception into a returned
                // error response, so it never reaches the caller.
                try
                {
                    // The body is read before the status check so that a failing response's text
                    // can go into the error message.
                    var strData = await response.Content.ReadAsStringAsync();

                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        return ApiResponse<T>.ErrorResponse((int)response.StatusCode, "Operation " + partialUrl + "Failed: " + strData);
                    }
                    else
                    {
                        return JsonConvert.DeserializeObject<ApiResponse<T>>(strData, this.SerializerSettings);
                    }
                }
                catch (TaskCanceledException ex)
                {
                    throw new UserException("Network Error!", "Server Not Responding!", ex);
                }
                catch (TimeoutException ex)
                {
                    throw new UserException("Network Error!", "Server Not Responding!", ex);
                }
                catch (Exception ex)
                {
                    throw new UserException("Network Error!", "Internal Error: Invalid Server Response!", ex);
                }
            }
            catch (HttpRequestException ex)
            {
                // The offline check comes first, so a device with no network gets code 2 whatever
                // the exception's cause.
                if (Connectivity.Current.NetworkAccess == NetworkAccess.None) {
                    return ApiResponse<T>.ErrorResponse(2, "Network not available, please check your connection.");
                }

                // Uses an exact type match, so a subclass of WebException falls through to the
                // generic message at the end. Mapping: trust failure gives 0; timeout, connect
                // failure, closed connection and unknown error give 2; name resolution gives 1;
                // any other status also ends at the generic message.
                if (ex.InnerException != null && ex.InnerException.GetType() == typeof(WebException))
                {
                    var webEx = (WebException)ex.InnerException;
                    if (webEx.Status == WebExceptionStatus.TrustFailure)
                    {
                        return ApiResponse<T>.ErrorResponse(0, "Could not load data because the server is not trusted.");
                    }
                    else if (webEx.Status == WebExceptionStatus.Timeout)
                    {
                        return ApiResponse<T>.ErrorResponse(2, "Network connection timed out, please ensure a network is available.");
                    }
                    else if (webEx.Status == WebExceptionStatus.ConnectFailure || webEx.Status == WebExceptionStatus.ConnectionClosed)
                    {
                        return ApiResponse<T>.ErrorResponse(2, "Network connection issue, please ensure a network is available.");
                    }
                    else if (webEx.Status == WebExceptionStatus.UnknownError)
                    {
                        return ApiResponse<T>.ErrorResponse(2, "General network connection issue, please ensure a network is available.");
                    }
                    else if (webEx.Status == WebExceptionStatus.NameResolutionFailure)
                    {
                        return ApiResponse<T>.ErrorResponse(1, "Network address unknown, please ensure a network is available.");
                    }
                }
                else if (ex.InnerException is AuthenticationException)
                {
                    // The AuthenticationException may have no inner exception of its own; then the
                    // generic authentication error below is returned.
                    if (ex.InnerException.InnerException?.Message.Contains("CertificateUnknown") == true)
                    {
                        // Recognised by text in the nested exception's message, not by its type or
                        // an error code.
                        return ApiResponse<T>.ErrorResponse(0, "Unrecognized Server, check for available app upgrade");
                    }
                    return ApiResponse<T>.ErrorResponse(0, "Server Authentication Error");
                }

                // Fallback for every HttpRequestException not mapped above, returning the
                // exception's own message with code 0.
                return ApiResponse<T>.ErrorResponse(0, ex.Message);
            }
            catch (Exception ex)
            {
                // Catches every other exception, for example a malformed request URI, and returns
                // code 0 with its message.
                return ApiResponse<T>.ErrorResponse(0, ex.Message);
            }
        }

        /// <summary>
        /// GET counterpart of SendPostAsync. urlContent is appended after a question mark without
        /// encoding, so it must already be a valid query string: dID=5 gives
        /// Company/GetCompanyDocument?dID=5. An empty urlContent still leaves a trailing question
        /// mark, and no production-level header is sent.
        /// </summary>
        protected async Task<ApiResponse<T>?> SendGetAsync<T>
           (string partialUrl, String urlContent, Guid? contactId = null, Guid? sessionId = null)
        {
            try
            {
                using var httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, this.BaseUrl + partialUrl + "?" + urlContent);

                httpRequestMessage.Headers.Clear();
                if (sessionId != null)
                    httpRequestMessage.Headers.Add(this.SessionHeader, sessionId.ToString());
                if (contactId != null)
                    httpRequestMessage.Headers.Add(this.ContactHeader, contactId.ToString());

                using HttpResponseMessage response = await this.HttpClient.SendAsync(httpRequestMessage);

				// Same body handling as the POST path: a non-200 status becomes an error response,
				// and read or parse failures become a UserException that the outer clause
				// converts.
				try
                {
                    var strData = await response.Content.ReadAsStringAsync();
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        return ApiResponse<T>.ErrorResponse((int)response.StatusCode, "Operation " + partialUrl + "Failed: " + strData);
                    }
                    else
                    {
                        return JsonConvert.DeserializeObject<ApiResponse<T>>(strData, this.SerializerSettings);
                    }
                }
                catch (TaskCanceledException ex)
                {
                    throw new UserException("Network Error!", "Server Not Responding!", ex);
                }
                catch (TimeoutException ex)
                {
                    throw new UserException("Network Error!", "Server Not Responding!", ex);
                }
                catch (Exception ex)
                {
                    throw new UserException("Network Error!", "Internal Error: Invalid Server Response!", ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure lands here, so the offline check runs first; otherwise the message
                // comes back with code 0, without the per-cause mapping the POST path applies to
                // HttpRequestException.
                if (Connectivity.NetworkAccess == NetworkAccess.None) {
                    return ApiResponse<T>.ErrorResponse(2, "Network not available, please check your connection.");
                }

                return ApiResponse<T>.ErrorResponse(0, ex.Message);
            }
        }

        /// <summary>
        /// Posts content and, on a 200 reply that is not JSON, saves the raw bytes under fileName
        /// in the documents folder. A JSON reply is read as ApiResponse&lt;string&gt;, and its
        /// errorMessage becomes the failure message. Success with the saved path is returned only
        /// after the file is written; every other branch returns failure with an empty path.
        /// </summary>
        protected async Task<DownloadResult?> DownloadFilePostAsync
            (string partialUrl, String content, string fileName)
        {
            string filePath = string.Empty;

            try
            {
                using var httpRequestMessage = new HttpRequestMessage(HttpMethod.Post, this.BaseUrl + partialUrl);

                using var stringContent = new StringContent(content, Encoding.UTF8, "application/json");

                httpRequestMessage.Headers.Clear();

                httpRequestMessage.Content = stringContent;

                using HttpResponseMessage response = await this.HttpClient.SendAsync(httpRequestMessage);
                {
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        // The message is the status name, such as NotFound, not the response body.
                        return new DownloadResult(false, String.Empty, response.StatusCode.ToString());
                    }
                    else
                    {
                        // Compares the media type only, so application/json; charset=utf-8 still
                        // matches; a reply with no Content-Type is treated as a file.
                        if (response.Content.Headers.ContentType?.MediaType == "application/json") 
                        {
                            var strData = await response.Content.ReadAsStringAsync();

                            // If the JSON deserializes to null, the failure message is null.
                            return new DownloadResult(false, String.Empty, JsonConvert.DeserializeObject<ApiResponse<string>>(strData)?.errorMessage);
                        }
                        else // assume it's a file download
                        {
                            var data = await response.Content.ReadAsByteArrayAsync();

                            Environment.SpecialFolder folder = Environment.SpecialFolder.MyDocuments;
                            String path = Environment.GetFolderPath(folder);

                            // Creates the folder when it is absent and does nothing when it
                            // already exists.
                            Directory.CreateDirectory(path);

                            filePath = Path.Combine(path, fileName);

                            // An existing file with the same name is replaced, not appended to.
                            if (File.Exists(filePath))
                            {
                                File.Delete(filePath);
                            }

                            File.WriteAllBytes(filePath, data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (Connectivity.NetworkAccess == NetworkAccess.None)
                {
                    return new DownloadResult(false, String.Empty, "Network not available, please check your connection.");
                }

                return new DownloadResult(false, String.Empty, ex.Message);
            }

            // Reached only after the file is written, since every other branch returns earlier.
            return new DownloadResult(true, filePath, String.Empty);
        }

        /// <summary>
        /// GET counterpart of DownloadFilePostAsync, but it tells error JSON apart from file data
        /// by looking at the body's bytes rather than the Content-Type.
        /// </summary>
        protected async Task<DownloadResult?> DownloadFileGetAsync
            (string partialUrl, String urlContent, string fileName)
        {
            string filePath = string.Empty;

            try
            {
                using var httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, this.BaseUrl + partialUrl + "?" + urlContent);

                httpRequestMessage.Headers.Clear();

                using HttpResponseMessage response = await this.HttpClient.SendAsync(httpRequestMessage);
                {
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        return new DownloadResult(false, String.Empty, response.StatusCode.ToString());
                    }
                    else
                    {
                        var data = await response.Content.ReadAsByteArrayAsync();
                        // Decodes bytes 2 to 8 as text, which Encoding.Default treats as UTF-8 on
                        // .NET Core and later. A body starting {"success" has s at index 2, so a
                        // JSON reply whose first key is success is caught here. A body shorter
                        // than 9 bytes makes GetString throw, and the catch returns that as a
                        // failure.
                        var check = Encoding.Default.GetString(data, 2, 7);

                        if (check == "success")
                        {
                            // Reads the content a second time as text; this works because
                            // SendAsync has already buffered the whole response body by default.
                            var strData = await response.Content.ReadAsStringAsync();

                            return new DownloadResult(false, String.Empty, JsonConvert.DeserializeObject<ApiResponse<string>>(strData)?.errorMessage);
                        }
                        
                        Environment.SpecialFolder folder = Environment.SpecialFolder.MyDocuments;
                        String path = Environment.GetFolderPath(folder);

                        filePath = Path.Combine(path, fileName);

                        if (File.Exists(filePath))
                        {
                            File.Delete(filePath);
                        }

                        File.WriteAllBytes(filePath, data);
                    }
                }
            }
            catch (Exception ex)
            {
                // Same offline check and message fallback as the POST download.
                if (Connectivity.NetworkAccess == NetworkAccess.None)
                {
                    return new DownloadResult(false, String.Empty, "Network not available, please check your connection.");
                }

                return new DownloadResult(false, String.Empty, ex.Message);
            }

            return new DownloadResult(true, filePath, String.Empty);
        }
    }
}
