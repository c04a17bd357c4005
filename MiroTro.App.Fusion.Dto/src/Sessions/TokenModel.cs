/*
 * Pairs an access token model with a refresh token string.
 */
using MiroTro.App.Base.Dto.Auth;

namespace MiroTro.App.Fusion.Dto.Sessions
{
    public class TokenModel
    {
        public AccessTokenModel AccessToken { get; set; }
        public string RefreshToken { get; set; }
    }
}
