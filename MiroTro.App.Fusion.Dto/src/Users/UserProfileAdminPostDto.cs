using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using MiroTro.Entities;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Users;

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
    [StringLength(UserConstants.MaxUserNameLength, MinimumLength = UserConstants.MinUserNameLength)]
    public override string Username { get; set; }

    /// <summary>
    /// Gets or sets FirstName.
    /// </summary>
    [TrimString]
    [Required]
    [StringLength(UserConstants.MaxFirstOrLastNameLength, MinimumLength = UserConstants.MinFirstOrLastNameLength)]
    public override string FirstName { get; set; }

    /// <summary>
    /// Gets or sets LastName
    /// </summary>
    [TrimString]
    [Required]
    [StringLength(UserConstants.MaxFirstOrLastNameLength, MinimumLength = UserConstants.MinFirstOrLastNameLength)]
    public override string LastName { get; set; }

    /// <summary>
    /// Email Address.
    /// </summary>
    [TrimString]
    [EmailAddressValidation]
    [StringLength(UserConstants.MaxEmailAddressLength, MinimumLength = UserConstants.MinEmailAddressLength)]
    public override string EmailAddress { get; set; }

    /// <summary>
    /// Gets or sets the Organization Id.
    /// </summary>
    [Required]
    public override int? OrganizationId { get; set; }

    /// <summary>
    /// Password.
    /// </summary>
    [StringLength(UserConstants.MaxPasswordLength, MinimumLength = UserConstants.MinPasswordLength)]
    public string Password { get; set; }
  }
}
