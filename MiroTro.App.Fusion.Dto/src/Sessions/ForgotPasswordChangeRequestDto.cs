/*
 * Last step of a password reset: it inherits Username and ResetCode and adds NewPassword, which,
 * unlike ChangePasswordRequest's, also enforces the minimum password length.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;

using MiroTro.App.Base.Dto.Attributes.Validation;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Sessions
{
    public class ForgotPasswordChangeRequestDto : ValidatePasswordChangeRequestDto
    {
        [Required]
        [StringLength(UserConstants.MaxPasswordLength, MinimumLength = UserConstants.MinPasswordLength)]
        public string NewPassword { get; set; }
    }
}
