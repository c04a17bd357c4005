/*
 * Carries an issued access token with its type, its lifetime in seconds, and its UTC creation and
 * expiry times.
 */
using System;
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Base.Dto.Auth;

public class AccessTokenModel
{
    [RequiredEmpty]
    public string TokenType { get; set; }

    [RequiredEmpty]
    public string Token { get; set; }

    public int ExpireInSeconds { get; set; }

    public DateTime CreatedDateTimeUtc { get; set; }

    public DateTime ExpireInDateTimeUtc { get; set; }
}
