/*
 * Username and password credentials checked by DataAnnotations. Both are required, the username is
 * bounded at both ends, and the password only by a maximum. ChangePasswordRequest inherits both
 * fields and adds NewPassword.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;

using MiroTro.App.Base.Dto.Attributes.Validation;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Sessions
{
    public class AuthRequest
    {
        /// <summary>
        /// Unique user name. Min 3 chars max 255.
        /// </summary>
        [Required]
        [StringLength(UserConstants.MaxUserNameLength, MinimumLength = UserConstants.MinUserNameLength)]
        public string Username { get; set; }

        /// <summary>
        /// Account password.
        /// </summary>
        [Required]
        [StringLength(UserConstants.MaxPasswordLength)]
        public string Password { get; set; }
    }
}
