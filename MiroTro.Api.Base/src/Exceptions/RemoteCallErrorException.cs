using System;
using System.Net;
using MiroTro.App.Base.Dto;

namespace MiroTro.Api.Base.Exceptions
{
    /// <summary>
    /// A call that the server answered with an error: the envelope's Error when there is one,
    /// otherwise the HTTP status.
    /// </summary>
    public class RemoteCallErrorException : Exception
    {
        public RemoteCallErrorException(string requestUri, HttpStatusCode statusCode, string reasonPhrase)
            : this(requestUri, statusCode, null, reasonPhrase)
        {
        }

        public RemoteCallErrorException(string requestUri, Error error)
            : this(requestUri, null, error)
        {
        }

        protected RemoteCallErrorException(string requestUri, HttpStatusCode? statusCode, Error error, string reasonPhrase = null)
            : base($"The call to {requestUri} failed: {error?.ToString() ?? $"{(int?)statusCode} {reasonPhrase ?? statusCode?.ToString()}"}")
        {
            RequestUri = requestUri;
            StatusCode = statusCode;
            Error = error;
        }

        public string RequestUri { get; }

        public HttpStatusCode? StatusCode { get; }

        public Error Error { get; }
    }
}
