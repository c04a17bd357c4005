/*
 * Request carrying a refresh token, which may be an empty string but not null.
 */
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Base.Dto.Auth;

public class RefreshTokenRequest
{
    [RequiredEmpty]
    public string RefreshToken { get; set; }
}
