using System.Diagnostics.CodeAnalysis;
using System.Net;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Auth;

namespace MiroTro.App.Fusion.Dto.Sessions
{
    /// <summary>
    /// Login failures use status 470 so clients can tell them apart from ordinary 4xx errors.
    /// </summary>
    public class LoginError : Error
    {
        /// <summary>
        /// Using a HTTP Status code not use in the standard (400s range)
        /// </summary>
        public const int HttpStatusCode = 470;

        public LoginResultType LoginStatus { get; set; }
    }
}
