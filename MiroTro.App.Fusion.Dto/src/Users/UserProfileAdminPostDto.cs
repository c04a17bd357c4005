using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using MiroTro.Entities;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Object used for Admin POST Profile.
  /// </summary>
  public class UserProfileAdminPostDto : UserProfileAdminPatchDto
  {
    /// <summary>
    /// Username.
    /// </summary>
    [TrimString]
    [Required]
    [StringLength(255, MinimumLength = 3)]
    public override string Username { get; set; }

    /// <summary>
    /// Gets or sets FirstName.
    /// </summary>
    [TrimString]
    [Required]
    [StringLength(50, MinimumLength = 1)]
    public override string FirstName { get; set; }

    /// <summary>
    /// Gets or sets LastName
    /// </summary>
    [TrimString]
    [Required]
    [StringLength(50, MinimumLength = 1)]
    public override string LastName { get; set; }

    /// <summary>
    /// Email Address.
    /// </summary>
    [TrimString]
    [EmailAddressValidation]
    [StringLength(255, MinimumLength = 5)]
    public override string EmailAddress { get; set; }

    /// <summary>
    /// Gets or sets the Organization Id.
    /// </summary>
    [Required]
    public override int? OrganizationId { get; set; }

    /// <summary>
    /// Password.
    /// </summary>
    [StringLength(255, MinimumLength = 4)]
    public string Password { get; set; }
  }
}
