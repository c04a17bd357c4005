using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.App.Fusion.Dto.Users;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Request holder for an user change password operation.
  /// </summary>
  public class ChangeUserPasswordRequestDto
  {
    /// <summary>
    /// New Password.
    /// </summary>
    [Required]
    [StringLength(UserConstants.MaxPasswordLength, MinimumLength = UserConstants.MinPasswordLength)]
    public string NewPassword { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the user
    /// is required to change the password at next logon.
    /// </summary>
    public bool IsRequiredToChangePasswordAtNextLogon { get; set; }
  }
}
