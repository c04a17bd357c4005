/*
 * Fetches a response body as raw text with an Accept header of text/csv, and turns failed
 * responses into OpenApiRemoteCallErrorException. The constructor builds one HttpClient, applies
 * the shared configuration to it and then forces the CSV Accept header. CreateHttpClient hands
 * back that same instance. GetCsv sends through it, and Dispose releases it after the base class.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using MiroTro.Api.Base.Exceptions;
using MiroTro.Api.Base.WebApi;
using MiroTro.Api.Base.WebApi.Configuration;
using MiroTro.App.Base.Dto;

namespace MiroTro.Api.Fusion
{
    internal class CsvWebApiClient : WebApiClient
    {
        #region Fields

        /// <summary>
        /// Created once in the constructor and returned by every CreateHttpClient call; this class
        /// disposes it.
        /// </summary>
        private readonly HttpClient _httpClient;

        #endregion Fields

        #region Constructors

        public CsvWebApiClient(IWebApiClientConfiguration configuration)
            : base(configuration, null)
        {
            this._httpClient = new HttpClient();
            ApplyConfiguration(this._httpClient);
            // Clearing after ApplyConfiguration makes text/csv the only Accept value, whatever the
            // configuration set.
            this._httpClient.DefaultRequestHeaders.Accept.Clear();
            this._httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("text/csv"));
        }

        #endregion Constructors

        #region Methods

        protected override HttpClient CreateHttpClient()
        {
            return this._httpClient;
        }

        public async Task<string> GetCsv(string requestUri)
        {
            HttpRequestMessage message = new HttpRequestMessage(HttpMethodType.Get.ToHttpMethod(), requestUri);

            using (var responseMessage = await (await base.GetHttpClient()).SendAsync(message))
            {
                // The body is read before the status check so that a failed response can still be
                // turned into an error.
                string resultString = await responseMessage.Content.ReadAsStringAsync();
                if (responseMessage.IsSuccessStatusCode)
                {
                    return resultString;
                }

                // An empty error body gives an exception without details; a non-empty one is
                // parsed as a JSON ValidationError and attached.
                if (string.IsNullOrEmpty(resultString))
                {
                    throw new OpenApiRemoteCallErrorException(requestUri, responseMessage.StatusCode);
                }

                ValidationError error = JsonStringToObject<ValidationError>(resultString);
                throw new OpenApiRemoteCallErrorException(requestUri, responseMessage.StatusCode, error);
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            // Runs after base.Dispose; the null-conditional covers a constructor that threw before
            // assignment.
            this._httpClient?.Dispose();
        }

        #endregion Methods
    }
}
