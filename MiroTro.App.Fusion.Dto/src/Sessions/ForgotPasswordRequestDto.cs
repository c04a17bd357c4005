/*
 * Starts a password reset from a username alone, bounded by the same UserConstants limits as
 * AuthRequest.Username; both reset DTOs derive from it.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Sessions
{
    public class ForgotPasswordRequestDto
    {
        [Required]
        [StringLength(UserConstants.MaxUserNameLength, MinimumLength = UserConstants.MinUserNameLength)]
        public string Username { get; set; }
    }
}
