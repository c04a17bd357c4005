using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Organizations;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// UserInfoDto.
  /// </summary>
  public class UserInfoDto : UserDto
  {
    /// <summary>
    /// Gets or sets the ability to Update Priority, which is based on User Group settings.
    /// </summary>
    public bool CanUpdatePriority { get; set; }
  }
}
