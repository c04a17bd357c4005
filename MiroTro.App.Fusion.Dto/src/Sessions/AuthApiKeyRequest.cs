using System.ComponentModel.DataAnnotations;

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
        [StringLength(32)]
        public string ApiKey { get; set; }
    }
}
