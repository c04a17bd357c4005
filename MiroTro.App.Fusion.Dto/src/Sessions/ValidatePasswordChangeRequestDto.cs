/*
 * Adds a required reset code of 1 to 32 characters to the username from ForgotPasswordRequestDto.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto.Sessions
{
    public class ValidatePasswordChangeRequestDto : ForgotPasswordRequestDto
    {
        [Required]
        [StringLength(32, MinimumLength = 1)]
        public string ResetCode { get; set; }
    }
}
