using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Individual user name info.
  /// </summary>
  public class UserNameInfoDto : EntityDto
  {
    /// <summary>
    /// Firstname.
    /// </summary>
    [Required]
    [StringLength(UserConstants.MaxFirstOrLastNameLength, MinimumLength = UserConstants.MinFirstOrLastNameLength)]
    public string FirstName { get; set; }

    /// <summary>
    /// Lastname.
    /// </summary>
    [Required]
    [StringLength(UserConstants.MaxFirstOrLastNameLength, MinimumLength = UserConstants.MinFirstOrLastNameLength)]
    public string LastName { get; set; }

    /// <summary>
    /// Profile Image Url.
    /// </summary>
    public string ProfileImageUrl { get; set; }

    /// <summary>
    /// Gets a value indicating whether the user is active or not.
    /// </summary>
    public bool IsActive { get; set; }
  }
}
