using System;

namespace MiroTro.Api.Fusion
{
    /// <summary>
    /// The server did not answer that it is available, so no login was tried.
    /// </summary>
    public class ServerIsNotAvailableException : Exception
    {
        public ServerIsNotAvailableException()
            : base("The server is not available.")
        {
        }
    }
}
