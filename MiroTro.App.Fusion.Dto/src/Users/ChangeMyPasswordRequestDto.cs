using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Request holder for an user change password operation.
  /// </summary>
  public class ChangeMyPasswordRequestDto
  {    
    /// <summary>
    /// Current Password.
    /// </summary>
    [Required]
    [StringLength(UserConstants.MaxPasswordLength, MinimumLength = UserConstants.MinPasswordLength)]
    public string CurrentPassword { get; set; }

    /// <summary>
    /// New Password.
    /// </summary>
    [Required]
    [StringLength(UserConstants.MaxPasswordLength, MinimumLength = UserConstants.MinPasswordLength)]
    public string NewPassword { get; set; }
  }
}
