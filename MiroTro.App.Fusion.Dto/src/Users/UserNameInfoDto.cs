using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;
using System.ComponentModel.DataAnnotations;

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
    [StringLength(50, MinimumLength = 1)]
    public string FirstName { get; set; }

    /// <summary>
    /// Lastname.
    /// </summary>
    [Required]
    [StringLength(50, MinimumLength = 1)]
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
