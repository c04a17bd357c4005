/*
 * Declares the client's server address, timeout, TLS protocol, and the delegates that log in,
 * refresh the token and supply the current token.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using MiroTro.Auth.Claims;

namespace MiroTro.Api.Base.WebApi.Configuration
{
    public interface IWebApiClientConfiguration
    {
        String ServerUrl { get; }

        TimeSpan Timeout { get; }

        SecurityProtocolType SecurityProtocol { get; }

        Func<FusionAuthProviderType?, Task<bool>> TryLogIn { get; }

        Func<Task<bool>> TryRefreshToken { get; }

        Func<Task<AuthorizationToken>> GetAuthorizationToken { get; }
    }
}
