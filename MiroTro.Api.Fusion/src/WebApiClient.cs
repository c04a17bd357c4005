/*
 * Sends Fusion API requests through the base client with a single reused HttpClient. It reads each
 * response body, deserializes a success as JSON, and retries unauthorized responses while a token
 * refresh succeeds. Any other failure is turned into an OpenApiRemoteCallErrorException carrying a
 * parsed LoginError or ValidationError when one can be read. The public constructor creates and
 * configures the HttpClient; the protected one leaves the field null, so CreateHttpClient returns
 * null unless a subclass overrides it.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.Api.Base.WebApi.Configuration;
using MiroTro.App.Base.Api;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Sessions;

namespace MiroTro.Api.Fusion
{
    internal class WebApiClient : WebApiClientBase
    {
        private static int MaxRetryCount { get; } = 3;
        private readonly HttpClient _httpClient;

        protected WebApiClient(
            IWebApiClientConfiguration configuration,
            IServiceEndPointResolver serviceEndPointResolver
        )
            : base(configuration, serviceEndPointResolver)
        {
        }

        public WebApiClient(IWebApiClientConfiguration configuration)
            : base(configuration, null)
        {
            // A single instance is created and configured here and then handed out by
            // CreateHttpClient for every request, so configuration is applied once, before any
            // send.
            _httpClient = new HttpClient();
            ApplyConfiguration(_httpClient);
        }

        protected override HttpClient CreateHttpClient()
        {
            return _httpClient;
        }

        protected override string GetRequestUri(IApplicationService service,
            QueryBuilder queryBuilder, string methodName)
        {
            throw new NotImplementedException();
        }

        protected override async Task<TResult> SendContentAsync<TResult>(
            string requestUri,
            Func<HttpClient, Task<HttpResponseMessage>> request)
        {
            // The counter lives outside the loop and persists across attempts; each pass calls the
            // request delegate again, so that delegate must be able to build a fresh request every
            // time.
            int retryCount = 0;
            while (true)
            {
                var httpClient = await GetHttpClient();
                using (var response = await request(httpClient))
                {
                    // The body is read before the status check because both the success path and
                    // every error path need it.
                    var responseContentAsString = await response.Content.ReadAsStringAsync();

                    if (response.IsSuccessStatusCode)
                    {
                        return JsonStringToObject<TResult>(responseContentAsString);
                    }

                    if (string.IsNullOrEmpty(responseContentAsString))
                    {
                        // An empty error body has nothing to parse, so only the URI and status
                        // code are reported.
                        throw new OpenApiRemoteCallErrorException(requestUri, response.StatusCode);
                    }

                    // Both the standard 401 and the on-premise status code from MiroTroConsts
                    // count as unauthorized.
                    if ((response.StatusCode == HttpStatusCode.Unauthorized ||
                         (int)response.StatusCode ==
                         MiroTroConsts.UnauthorizedRequestOnPremiseHttpStatusCode) &&
                        retryCount < MaxRetryCount)
                    {
                        // With MaxRetryCount 3, up to three refresh-and-retry rounds are allowed,
                        // so the fourth unauthorized response (retryCount already 3) skips this
                        // block. A failed refresh also falls through, to the login and validation
                        // checks below.
                        retryCount++;
                        bool tokenRefreshed = await OnUnAuthorizedRequest();
                        if (tokenRefreshed)
                        {
                            continue;
                        }
                    }

                    // Login failure status code
                    if (response.StatusCode == (HttpStatusCode)LoginError.HttpStatusCode)
                    {
                        // The parse result is not checked, so the exception receives whatever the
                        // out parameter holds even when the body is not a LoginError.
                        TryJsonStringToObject<LoginError>(responseContentAsString, out LoginError loginError);
                        throw new OpenApiRemoteCallErrorException(requestUri, response.StatusCode, loginError);
                    }

                    TryJsonStringToObject<ValidationError>(
                        responseContentAsString, out ValidationError validationError);

                    throw new OpenApiRemoteCallErrorException(
                        requestUri, response.StatusCode, validationError);
                }
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            // The null-conditional is needed because the protected constructor never assigns
            // _httpClient.
            _httpClient?.Dispose();
        }
    }
}
