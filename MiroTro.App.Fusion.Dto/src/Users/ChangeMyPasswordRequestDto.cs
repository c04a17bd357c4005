using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;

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
    [StringLength(255, MinimumLength = 4)]
    public string CurrentPassword { get; set; }

    /// <summary>
    /// New Password.
    /// </summary>
    [Required]
    [StringLength(255, MinimumLength = 4)]
    public string NewPassword { get; set; }
  }
}
