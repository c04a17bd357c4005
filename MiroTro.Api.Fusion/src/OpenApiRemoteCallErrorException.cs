using System.Net;
using MiroTro.Api.Base.Exceptions;
using MiroTro.App.Base.Dto;

namespace MiroTro.Api.Fusion
{
    /// <summary>
    /// A call that the Fusion API answered with an error status; Error is the parsed error body,
    /// null when the body was empty or not an error.
    /// </summary>
    public class OpenApiRemoteCallErrorException : RemoteCallErrorException
    {
        public OpenApiRemoteCallErrorException(string requestUri, HttpStatusCode statusCode)
            : base(requestUri, statusCode, null)
        {
        }

        public OpenApiRemoteCallErrorException(string requestUri, HttpStatusCode statusCode, Error error)
            : base(requestUri, statusCode, error)
        {
        }
    }
}
