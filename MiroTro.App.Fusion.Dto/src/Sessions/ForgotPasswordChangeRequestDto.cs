using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;

using MiroTro.App.Base.Dto.Attributes.Validation;

namespace MiroTro.App.Fusion.Dto.Sessions
{
    /// <summary>
    /// Combines the user name, reset code and new password; here the new password needs at least
    /// four characters.
    /// </summary>
    public class ForgotPasswordChangeRequestDto : ValidatePasswordChangeRequestDto
    {
        [Required]
        [StringLength(255, MinimumLength = 4)]
        public string NewPassword { get; set; }
    }
}
