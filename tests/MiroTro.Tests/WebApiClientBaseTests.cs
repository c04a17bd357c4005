/*
 * Drives WebApiClientBase through the app service proxies against an HttpListener on a loopback
 * port. The listener picks its JSON envelope reply from the last segment of the request path. The
 * Resolver builds each path from the service's runtime type name and the method name. The
 * configuration sends whatever token is in _token. TryRefreshToken counts its calls and switches
 * the token to "refreshed", the only token the listener accepts for IsSessionValid and Upload.
 * Those calls therefore succeed only after one refresh and a resend. Each test gets its own
 * instance, listener, port, token and counter.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MiroTro.Api.Base.Exceptions;
using MiroTro.Api.Base.ServiceProxy;
using MiroTro.Api.Base.WebApi;
using MiroTro.Api.Base.WebApi.Configuration;
using MiroTro.App.Base.Api;
using MiroTro.App.Base.Dto.Auth;
using MiroTro.App.Base.Dto.Log;
using Xunit;

namespace MiroTro.Tests
{
    /// <summary>
    /// The service-routed calls of WebApiClientBase, with the resolver and HTTP client that a caller
    /// of the library writes, against a loopback listener that answers the reply envelope.
    /// </summary>
    public class WebApiClientBaseTests : IDisposable
    {
        /// <summary>
        /// Upload replies with this token, and Download answers only when the same token is in the
        /// query.
        /// </summary>
        private static readonly Guid UploadToken = Guid.Parse("0f8fad5b-d9cb-469f-a165-70867728950e");
        private readonly HttpListener _listener = new HttpListener();
        private readonly WebApiClientConfiguration _configuration;
        private readonly ServiceClient _client;
        /// <summary>
        /// The token starts as "first", which the listener treats as unauthorised.
        /// </summary>
        private string _token = "first";
        private int _refreshes;

        public WebApiClientBaseTests()
        {
            var url = $"http://127.0.0.1:{StandInServer.FreePort()}/";
            _listener.Prefixes.Add(url);
            _listener.Start();
            // The listener loop runs in the background. It repeats while the listener is
            // listening, so closing it in Dispose stops the loop.
            _ = Task.Run(Answer);
            _configuration = new WebApiClientConfiguration
            {
                ServerUrl = url,
                GetAuthorizationToken = () => Task.FromResult(new AuthorizationToken
                {
                    TokenResult = new TokenResultModel { AccessToken = new AccessTokenModel { TokenType = "Bearer", Token = _token } }
                }),
                TryRefreshToken = () =>
                {
                    _refreshes++;
                    _token = "refreshed";
                    return Task.FromResult(true);
                },
                TryLogIn = _ => Task.FromResult(false),
            };
            _client = new ServiceClient(_configuration);
        }

        public void Dispose() => _listener.Close();

        private async Task Answer()
        {
            while (_listener.IsListening)
            {
                var context = await _listener.GetContextAsync();
                // The last path segment is the method name that the Resolver placed there.
                var method = Path.GetFileName(context.Request.Url.AbsolutePath);
                var authorised = context.Request.Headers["Authorization"] == "Bearer refreshed";
                // The body is read so that the Upload arm can match on its content.
                var body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
                // Arms are tried in order. The unauthorised arm comes before the successful
                // IsSessionValid arm, and its when clause covers both names. Anything unmatched
                // gets an empty reply.
                var reply = method switch
                {
                    "IsAvailable" => "{\"success\":true,\"result\":true}",
                    "IsSessionValid" or "Upload" when !authorised => "{\"success\":false,\"unAuthorizedRequest\":true,\"error\":{\"message\":\"Sign in\"}}",
                    "IsSessionValid" => "{\"success\":true,\"result\":true}",
                    "Log" => "{\"success\":false,\"error\":{\"message\":\"The log is full\"}}",
                    "Upload" when body == "data" && context.Request.Url.Query == "?fileName=a.txt" => $"{{\"success\":true,\"result\":{{\"token\":\"{UploadToken}\"}}}}",
                    "Download" when context.Request.Url.Query == $"?token={UploadToken}" => "file content",
                    _ => "",
                };
                var bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private class ServiceClient : WebApiClientBase
        {
            public ServiceClient(IWebApiClientConfiguration configuration) : base(configuration, new Resolver())
            {
            }

            protected override HttpClient CreateHttpClient()
            {
                var client = new HttpClient();
                ApplyConfiguration(client);
                return client;
            }
        }

        private class Resolver : IServiceEndPointResolver
        {
            /// <summary>
            /// For example, Auth's IsAvailable resolves to api/services/Auth/IsAvailable.
            /// </summary>
            public string Resolve<TService>(TService service, string methodName) where TService : IApplicationService
                => $"api/services/{service.GetType().Name}/{methodName}";
        }

        /// <summary>
        /// These subclasses give the proxies the runtime type names Auth and Logger, which the
        /// Resolver puts into the path.
        /// </summary>
        private class Auth : AuthAppServiceProxyBase
        {
            public Auth(IWebApiClient client) : base(client)
            {
            }
        }

        private class Logger : LoggerAppServiceProxyBase
        {
            public Logger(IWebApiClient client) : base(client)
            {
            }
        }

        [Fact]
        public async Task ASuccessfulEnvelopeGivesItsResult()
            => Assert.True(await new Auth(_client).IsAvailable());

        [Fact]
        public async Task ATokenWithoutAnAccessTokenGoesOutAnonymously()
        {
            // A token without an access token still reaches IsAvailable, which the listener
            // answers whatever the Authorization header is.
            _configuration.GetAuthorizationToken = () => Task.FromResult(new AuthorizationToken());
            Assert.True(await new Auth(_client).IsAvailable());
        }

        [Fact]
        public async Task AFailedEnvelopeThrowsWithItsError()
        {
            // A failed envelope is turned into RemoteCallErrorException, and the envelope's error
            // is exposed as Error.
            var error = await Assert.ThrowsAsync<RemoteCallErrorException>(() => new Logger(_client).Log(new LogDto { Message = "hello" }));
            Assert.Equal("The log is full", error.Error.Message);
        }

        [Fact]
        public async Task AnUnauthorisedEnvelopeRefreshesTheTokenAndResends()
        {
            // The first request carries "first" and gets the unauthorised envelope. The client
            // then calls TryRefreshToken once and resends with "refreshed".
            Assert.True(await new Auth(_client).IsSessionValid());
            Assert.Equal(1, _refreshes);
        }

        [Fact]
        public async Task StorageUploadsAfterARefreshAndDownloadsStreams()
        {
            var storage = new StorageAppServiceProxy(_client);
            // The resend after the refresh still carries the body "data", so the upload content is
            // sent again on the retry.
            Assert.Equal(UploadToken, (await storage.Upload("a.txt", new MemoryStream(Encoding.UTF8.GetBytes("data")))).Token);
            Assert.Equal(1, _refreshes);

            var destination = new MemoryStream();
            // The raw response bytes are written to the destination stream.
            await storage.Download(UploadToken, destination);
            Assert.Equal("file content", Encoding.UTF8.GetString(destination.ToArray()));
        }
    }
}
