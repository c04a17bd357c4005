namespace MiroTro.App.Base.Dto;

/// <summary>
/// The envelope of every service reply: Success is false when Error holds the failure, and
/// UnAuthorizedRequest tells that the caller must sign in again.
/// </summary>
public class ResponseBase
{
    public bool Success { get; set; }

    public Error Error { get; set; }

    public bool UnAuthorizedRequest { get; set; }
}

public class Response<TResult> : ResponseBase
{
    public TResult Result { get; set; }
}
