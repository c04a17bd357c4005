/*
 * Pairs a required access token with a refresh token that may be an empty string.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Base.Dto.Auth;

public class TokenResultModel
{
    [Required]
    public AccessTokenModel AccessToken { get; set; }

    [RequiredEmpty]
    public string RefreshToken { get; set; }
}
