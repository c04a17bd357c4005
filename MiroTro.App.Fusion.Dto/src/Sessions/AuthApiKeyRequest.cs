using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Auth;

namespace MiroTro.App.Fusion.Dto.Sessions
{
    /// <summary>
    /// Login by API key in place of a user name and password.
    /// </summary>
    public class AuthApiKeyRequest
    {
        /// <summary>
        /// Unique key associated with an account.
        /// </summary>
        [Required]
        [StringLength(FusionApiKeyConstants.ApiKeyLength)]
        public string ApiKey { get; set; }
    }
}
