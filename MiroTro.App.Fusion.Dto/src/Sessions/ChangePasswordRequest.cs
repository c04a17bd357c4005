using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;

using MiroTro.App.Base.Dto.Attributes.Validation;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Sessions
{
    /// <summary>
    /// Inherits the user name and current password, so both must be sent along with the new one.
    /// </summary>
    public class ChangePasswordRequest : AuthRequest
    {
        /// <summary>
        /// A new password. Same rules apply as for  'Password'. 
        /// </summary>
        [Required]
        [StringLength(UserConstants.MaxPasswordLength)]
        public string NewPassword { get; set; }
    }
}
