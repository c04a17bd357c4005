using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Sessions
{
    /// <summary>
    /// Lets the caller act as another user; SessionInfo then reports the original user.
    /// </summary>
    public class LoginAsRequest
    {
        /// <summary>
        /// User Id to login as.
        /// </summary>
        [Required]
        public int AsUserId { get; set; }
    }
}
