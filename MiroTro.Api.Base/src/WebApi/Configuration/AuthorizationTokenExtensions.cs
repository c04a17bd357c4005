using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace MiroTro.Api.Base.WebApi.Configuration
{
    public static class AuthorizationTokenExtensions
    {
        /// <summary>
        /// Returns null when there is no getter or no token, or the token has no type or value, which
        /// clears the Authorization header instead of throwing.
        /// </summary>
        public static async Task<AuthenticationHeaderValue> ToHeaderValue(this Func<Task<AuthorizationToken>> getter)
        {
            if (getter == null) return default;

            var authorization = await getter();
            if (!authorization.HasValue()) return default;

            // The token type becomes the scheme, for example "Bearer" with the token as its
            // parameter.
            return new AuthenticationHeaderValue(authorization.TokenType, authorization.Token);
        }

        /// <summary>
        /// Both the type and the token must be non-empty; a token result with no access token
        /// counts as absent.
        /// </summary>
        public static bool HasValue(this AuthorizationToken authorization)
        {
            if (authorization == null) return false;
            if (string.IsNullOrEmpty(authorization.TokenType)) return false;
            if (string.IsNullOrEmpty(authorization.Token)) return false;
            return true;
        }
    }
}
