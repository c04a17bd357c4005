/*
 * Settable configuration for the web API client, defaulting to a ten-minute timeout and TLS 1.2;
 * the server address and all three delegates start null until the caller assigns them.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using MiroTro.Auth.Claims;

namespace MiroTro.Api.Base.WebApi.Configuration
{
    public class WebApiClientConfiguration : IWebApiClientConfiguration
    {
        public WebApiClientConfiguration()
        {
            this.Timeout = TimeSpan.FromSeconds(600);
            this.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        public String ServerUrl { get; set; }

        public TimeSpan Timeout { get; set; }

        public SecurityProtocolType SecurityProtocol { get; set; }

        public Func<FusionAuthProviderType?, Task<bool>> TryLogIn { get; set; }

        public Func<Task<bool>> TryRefreshToken { get; set; }

        public Func<Task<AuthorizationToken>> GetAuthorizationToken { get; set; }
    }
}
