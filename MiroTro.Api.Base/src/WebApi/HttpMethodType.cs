/*
 * Lists the supported request verbs; Get is zero, so it is the default value.
 */
namespace MiroTro.Api.Base.WebApi
{
    public enum HttpMethodType
    {
        Get = 0,
        Put,
        Post,
        Delete,
        Patch,
    }
}
