/*
 * Implements the auth service contract by forwarding every call to the injected web API client,
 * passing the proxy itself and the method's name so the client can resolve the endpoint. Logout
 * reads the reply as AuthenticateResultModel but returns only completion; RefreshToken sends its
 * request object as the JSON body.
 */
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Api.Auth;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Auth;
using MiroTro.Auth.Claims;

namespace MiroTro.Api.Base.ServiceProxy
{
    public abstract class AuthAppServiceProxyBase : IAuthAppServiceBase
    {
        protected IWebApiClient Client { get; }

        protected AuthAppServiceProxyBase(IWebApiClient client)
        {
            this.Client = client;
        }

        public Task<bool> IsAvailable()
            => this.Client.Send<bool>(this, nameof(this.IsAvailable));

        public Task<bool> IsSessionValid()
            => this.Client.Send<bool>(this, nameof(this.IsSessionValid));

        public Task<AllowedStateResultDto> IsAllowed()
            => this.Client.Send<AllowedStateResultDto>(this, nameof(this.IsAllowed));

        public Task Logout()
            => this.Client.Send<AuthenticateResultModel>(this, nameof(this.Logout));

        public Task<TokenResultModel> RefreshToken(RefreshTokenRequest request)
            => this.Client.Send<TokenResultModel>(this, request, nameof(this.RefreshToken));
    }
}
