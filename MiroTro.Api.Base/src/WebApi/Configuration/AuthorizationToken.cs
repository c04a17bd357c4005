/*
 * Holds a token result together with the auth provider it came from; type, token and refresh token
 * are read through it and are null when it or its access token is null.
 */
using System;
using MiroTro.Auth.Claims;
using MiroTro.App.Base.Dto.Auth;

namespace MiroTro.Api.Base.WebApi.Configuration
{
    public class AuthorizationToken
    {
        public string TokenType => this.TokenResult?.AccessToken?.TokenType;

        public string Token => this.TokenResult?.AccessToken?.Token;

        public string RefreshToken => this.TokenResult?.RefreshToken;

        public TokenResultModel TokenResult { get; set; }

        public FusionAuthProviderType AuthProviderType { get; set; }

        public DateTime CreatedDateTimeUtc { get; set; } = DateTime.UtcNow;
    }
}
