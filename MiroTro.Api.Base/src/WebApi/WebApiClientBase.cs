/*
 * Sends requests to a JSON web API and unwraps its common response envelope. Direct calls take a
 * verb and URI; service calls always POST to an endpoint resolved from the service and method
 * name, with an optional query string. Every attempt goes through SendContentAsync, which asks the
 * subclass for an HttpClient, stamps the current authorization header on it, parses the reply as
 * ResponseBase, and on an unauthorized flag refreshes or logs in and retries. Errors surface as
 * RemoteCallErrorException; success returns the Result of a Response wrapper. Stream downloads
 * skip the envelope and retry path.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using MiroTro.Api.Base.Exceptions;
using MiroTro.Api.Base.WebApi.Configuration;
using MiroTro.App.Base.Api;
using MiroTro.App.Base.Dto;

namespace MiroTro.Api.Base.WebApi
{
    public abstract class WebApiClientBase : IWebApiClient
    {
        /// <summary>
        /// Supplies server settings, the token getter, and the refresh and login delegates used
        /// after unauthorized replies.
        /// </summary>
        private readonly IWebApiClientConfiguration _configuration;
        private readonly IServiceEndPointResolver _serviceEndPointResolver;

        // Const Start
        private static int MaxRetryCount => 3;

        #region Client common core

        // Using inside.

        protected WebApiClientBase(
            IWebApiClientConfiguration configuration,
            IServiceEndPointResolver serviceEndPointResolver)
        {
            _configuration = configuration;
            _serviceEndPointResolver = serviceEndPointResolver;
        }

        /// <summary>
        /// Called for every attempt through GetHttpClient, which overwrites the client's default
        /// Authorization header each time, so a shared instance always carries the latest token.
        /// </summary>
        protected abstract HttpClient CreateHttpClient();

        /// <summary>
        /// Applies the configuration to a client: timeout, a base address for resolving relative
        /// request URIs, the TLS setting and default headers. Calling it twice on one client adds
        /// the header values a second time.
        /// </summary>
        protected virtual void ApplyConfiguration(HttpClient client)
        {
            if (client == null) return;

            client.Timeout = _configuration.Timeout;
            // ServerUrl must be an absolute URI; a null or relative value makes the Uri
            // constructor throw.
            client.BaseAddress = new Uri(_configuration.ServerUrl);

            // ServicePointManager is static, so this sets the protocol for every connection in the
            // process, not just this client.
            ServicePointManager.SecurityProtocol = _configuration.SecurityProtocol;

            client.DefaultRequestHeaders.Add(MiroTroHttpHeaderNames.ApiVersion, AppVersion.Version);
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        /// <summary>
        /// Reads the token on every call so a token refreshed after an unauthorized reply is used
        /// on the retry; no getter, or a token missing its type or value, leaves the Authorization
        /// header null.
        /// </summary>
        protected async Task<HttpClient> GetHttpClient()
        {
            var httpClient = this.CreateHttpClient();
            httpClient.DefaultRequestHeaders.Authorization = await _configuration.GetAuthorizationToken.ToHeaderValue();
            return httpClient;
        }

        #endregion

        #region Client common api method.

        // Using outside.

        public Task Send(HttpMethodType httpMethodType, string requestUri, Action<HttpRequestMessage> request)
            => this.Send<object>(httpMethodType, requestUri, null, request);

        public Task Send(HttpMethodType httpMethodType, string requestUri, object input = null)
            => this.Send<object>(httpMethodType, requestUri, input);

        public Task Send(HttpMethodType httpMethodType, string requestUri, object input, Action<HttpRequestMessage> request)
            => this.Send<object>(httpMethodType, requestUri, input, request);

        public Task<TResult> Send<TResult>(HttpMethodType httpMethodType, string requestUri, object input = null)
            => this.Send<TResult>(httpMethodType, requestUri, input, null);

        public Task<TResult> Send<TResult>(HttpMethodType httpMethodType, string requestUri, Action<HttpRequestMessage> request)
            => this.Send<TResult>(httpMethodType, requestUri, null, request);

        /// <summary>
        /// Builds the message inside the per-attempt callback because an HttpRequestMessage can be
        /// sent only once, so each retry needs a fresh one.
        /// </summary>
        public Task<TResult> Send<TResult>(HttpMethodType httpMethodType, string requestUri, object input, Action<HttpRequestMessage> request)
        {
            return this.SendContentAsync<TResult>(requestUri, async (client) =>
            {
                var method = httpMethodType.ToHttpMethod();
                var requestMessage = new HttpRequestMessage(method, requestUri);
                // Unlike service calls, a null input sends no body at all rather than an empty
                // JSON object.
                if (input != null)
                {
                    var content = WebApiClientBase.ObjectToJsonString(input);
                    requestMessage.AddJsonContent(content);
                }
                // The caller's hook runs after the body is attached, so it can change headers or
                // replace the content.
                request?.Invoke(requestMessage);
                return await client.SendAsync(requestMessage);
            });
        }

        /// <summary>
        /// Bypasses the envelope and retry logic; GetStreamAsync throws HttpRequestException for a
        /// non-success status.
        /// </summary>
        public async Task DownloadStream(string requestUri, Stream destinationStream)
        {
            var client = await this.GetHttpClient();
            using (var responseStream = await client.GetStreamAsync(requestUri))
                await responseStream.CopyToAsync(destinationStream);
        }

        #endregion

        #region Application common api method.

        // Using outside.

        public Task Send(IApplicationService service, [CallerMemberName] string apiMethodName = null)
            => this.Send(service, null, null, apiMethodName);

        public Task Send(IApplicationService service, object input, [CallerMemberName] string apiMethodName = null)
            => this.Send(service, input, null, apiMethodName);

        public Task Send(IApplicationService service, QueryBuilder queryBuilder, [CallerMemberName] string apiMethodName = null)
            => this.Send(service, null, queryBuilder, apiMethodName);

        public Task Send(IApplicationService service, object input, QueryBuilder queryBuilder, [CallerMemberName] string apiMethodName = null)
            => this.Send<object>(service, input, queryBuilder, apiMethodName);

        public Task<TResult> Send<TResult>(IApplicationService service, [CallerMemberName] string apiMethodName = null)
            => this.Send<TResult>(service, null, null, apiMethodName);

        public Task<TResult> Send<TResult>(IApplicationService service, object input, [CallerMemberName] string apiMethodName = null)
            => this.Send<TResult>(service, input, null, apiMethodName);

        public Task<TResult> Send<TResult>(IApplicationService service, QueryBuilder queryBuilder, [CallerMemberName] string apiMethodName = null)
            => this.Send<TResult>(service, null, queryBuilder, apiMethodName);

        /// <summary>
        /// Service calls are always POST; for example a proxy's IsAvailable with no input posts {}
        /// to the resolved path with no query suffix.
        /// </summary>
        public async Task<TResult> Send<TResult>(IApplicationService service, object input, QueryBuilder queryBuilder, [CallerMemberName] string apiMethodName = null)
        {
            var requestUri = this.GetRequestUri(service, queryBuilder, apiMethodName);
            // Serialized once here, so each retry posts the same JSON text.
            var content = WebApiClientBase.ObjectToJsonString(input);

            // The factory builds new StringContent per attempt so no content object is sent twice.
            return await this.PostContentAsync<TResult>(requestUri, () => new StringContent(content, Encoding.UTF8, "application/json"));
        }

        /// <summary>
        /// Same endpoint resolution as Send, but fetched with GetStreamAsync, with no envelope
        /// parsing, retry or unauthorized handling.
        /// </summary>
        public async Task DownloadStream(IApplicationService service, QueryBuilder queryBuilder, Stream destinationStream, [CallerMemberName] string apiMethodName = null)
        {
            var requestUri = this.GetRequestUri(service, queryBuilder, apiMethodName);
            var client = await this.GetHttpClient();
            using (var responseStream = await client.GetStreamAsync(requestUri))
                await responseStream.CopyToAsync(destinationStream);
        }

        /// <summary>
        /// The content factory wraps the same source stream on every retry, so a stream that can
        /// seek is rewound to where it started; one that cannot is sent from its current position.
        /// </summary>
        public async Task<TResult> UploadStream<TResult>(IApplicationService service, QueryBuilder queryBuilder, Stream sourceStream, [CallerMemberName] string apiMethodName = null)
        {
            var requestUri = this.GetRequestUri(service, queryBuilder, apiMethodName);
            // A non-seekable stream records 0, which goes unused because rewinding is skipped for
            // it.
            var startPosition = sourceStream.CanSeek ? sourceStream.Position : 0;
            return await this.PostContentAsync<TResult>(requestUri, () =>
            {
                if (sourceStream.CanSeek) sourceStream.Position = startPosition;
                var streamContent = new StreamContent(sourceStream);
                streamContent.Headers.Add("Content-Type", "application/octet-stream");
                return streamContent;
            });
        }

        #endregion

        #region Helper

        // Using inside.

        protected virtual string GetRequestUri(IApplicationService service, QueryBuilder queryBuilder, string methodName)
        {
            var endPoint = _serviceEndPointResolver.Resolve(service, methodName);
            var query = queryBuilder?.Build();
            // Appends the query only when it is non-empty; e.g. endpoint api/files/upload with
            // query fileName=a.png gives api/files/upload?fileName=a.png, while a null builder
            // leaves the endpoint unchanged.
            if (!string.IsNullOrEmpty(query))
                endPoint += $"?{query}";

            return endPoint;
        }

        /// <summary>
        /// Calls the content factory inside the per-attempt callback, so every retry posts freshly
        /// built content.
        /// </summary>
        private async Task<TResult> PostContentAsync<TResult>(string requestUri, Func<HttpContent> contentFactory)
        {
            return await this.SendContentAsync<TResult>(requestUri, (client) =>
            {
                var postContent = contentFactory();
                return client.PostAsync(requestUri, postContent);
            });
        }

        /// <summary>
        /// Loops until a result is returned or an exception escapes; only a successful refresh or
        /// login after an unauthorized reply starts another pass, and each pass gets a client
        /// carrying the current token.
        /// </summary>
        protected virtual async Task<TResult> SendContentAsync<TResult>(string requestUri, Func<HttpClient, Task<HttpResponseMessage>> request)
        { 
            var retryCount = 0;
            while (true)
            {
                var httpClient = await this.GetHttpClient();
                // The response is disposed at the end of each pass, including when the loop
                // continues to retry.
                using (var responseMessage = await request(httpClient))
                {
                    // Parse common Fusion Response from response data.
                    var content = await responseMessage.Content.ReadAsStringAsync();
                    // An empty body or one that is not JSON, such as an HTML error page, fails
                    // here and is reported with the HTTP status and reason phrase instead of the
                    // envelope's error.
                    if (!WebApiClientBase.TryJsonStringToObject(content, out ResponseBase responseBase))
                        throw new RemoteCallErrorException(requestUri, responseMessage.StatusCode, responseMessage.ReasonPhrase);

                    // Has common Unauthorized request exception.
                    if (responseBase.UnAuthorizedRequest)
                    {
                        // Refresh Token or Maximum Retry Count Over.
                        if (await this.OnUnAuthorizedRequest())
                        {
                            retryCount++;
                            // With MaxRetryCount 3: the first unauthorized reply followed by a
                            // refresh gives count 1 and retries, the second gives 2 and retries,
                            // the third gives 3 and stops, so at most three requests are sent.
                            if (retryCount >= MaxRetryCount)
                            {
                                // Throws the envelope's error when Success is false; if the server
                                // marked it successful anyway, default is returned.
                                WebApiClientBase.AssertThrowRemoteCallErrorException(requestUri, responseBase);
                                return default;
                            }
                            continue;
                        }

                        // Throw Error Info
                        WebApiClientBase.AssertThrowRemoteCallErrorException(requestUri, responseBase);
                        // Reached when refresh and login both failed; the assert throws on an
                        // unsuccessful envelope, otherwise default is returned.
                        return default;
                    }

                    // Has another Exception
                    WebApiClientBase.AssertThrowRemoteCallErrorException(requestUri, responseBase);

                    // Method of common Success return.
                    var result = WebApiClientBase.JsonStringToObject<Response<TResult>>(content);
                    // The body is parsed a second time, now as the typed wrapper; a null wrapper
                    // yields default(TResult).
                    if (result == null)
                        return default;

                    return result.Result;
                }
            }
        }

        /// <summary>
        /// Tries a token refresh first and falls back to login with no provider chosen; true means
        /// the request should be retried. Both delegates are invoked without a null check, so the
        /// configuration must set them.
        /// </summary>
        protected virtual async Task<bool> OnUnAuthorizedRequest()
        {
            // Refresh Token
            if (await _configuration.TryRefreshToken())
                return true;

            // Login Required
            if (await _configuration.TryLogIn(null))
                return true;

            return false;
        }

        /// <summary>
        /// Does nothing on a successful envelope, letting the caller go on to read the result.
        /// </summary>
        private static void AssertThrowRemoteCallErrorException(string requestUri, ResponseBase responseBase)
        {
            if (!responseBase.Success)
                throw new RemoteCallErrorException(requestUri, responseBase.Error);
        }

        #endregion

        #region Helper - Json Convert

        // Using inside.

        /// <summary>
        /// Client Send Request Convert Json
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected static string ObjectToJsonString(object obj)
        {
            // Null input becomes an empty JSON object, so service POSTs always carry a JSON body.
            if (obj == null) return "{}";

            // Property names are written in camelCase, e.g. UserName becomes userName.
            return JsonConvert.SerializeObject(obj,
                new JsonSerializerSettings {ContractResolver = new CamelCasePropertyNamesContractResolver()});
        }

        /// <summary>
        /// Safe Client answer data convert to Json
        /// </summary>
        /// <param name="str"></param>
        /// <param name="obj"></param>
        /// <typeparam name="TObj"></typeparam>
        /// <returns></returns>
        protected static bool TryJsonStringToObject<TObj>(string str, out TObj obj)
        {
            obj = default;
            if (string.IsNullOrEmpty(str)) return false;

            try
            {
                obj = WebApiClientBase.JsonStringToObject<TObj>(str);
                return true;
            }
            catch (Exception)
            {
                // Any parse error is swallowed and reported only as false, with obj left at its
                // default.
                return false;
            }
        }

        /// <summary>
        /// Client answer data convert to Json
        /// </summary>
        /// <param name="str"></param>
        /// <typeparam name="TObj"></typeparam>
        /// <returns></returns>
        protected static TObj JsonStringToObject<TObj>(string str)
        {
            if (string.IsNullOrEmpty(str))
                return default;

            // Uses the same camelCase resolver as serialization so property names round-trip.
            return JsonConvert.DeserializeObject<TObj>(str,
                new JsonSerializerSettings {ContractResolver = new CamelCasePropertyNamesContractResolver()});
        }

        #endregion

        /// <summary>
        /// Holds no resources here; subclasses that keep resources can override this.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
