/*
 * Declares the session calls of the base application service: availability, session and permission
 * checks, logout and token refresh.
 */
using System.Threading.Tasks;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Auth;

namespace MiroTro.App.Base.Api.Auth
{
    public interface IAuthAppServiceBase : IApplicationService
    {
        Task<bool> IsAvailable();

        Task<bool> IsSessionValid();

        Task<AllowedStateResultDto> IsAllowed();

        Task Logout();

        Task<TokenResultModel> RefreshToken(RefreshTokenRequest request);
    }
}
