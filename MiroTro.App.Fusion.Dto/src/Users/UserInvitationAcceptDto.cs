using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Request holder for an user invite accept operation.
  /// </summary>
  public class UserInvitationAcceptDto
  {
    /// <summary>
    /// Invitation Token.
    /// </summary>
    public string InviteToken { get; set; }

    /// <summary>
    /// Username.
    /// </summary>
    [UserName]
    [StringLength(UserConstants.MaxUserNameLength, MinimumLength = UserConstants.MinUserNameLength)]
    public string Username { get; set; }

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
    /// Password.
    /// </summary>
    [StringLength(UserConstants.MaxPasswordLength, MinimumLength = UserConstants.MinPasswordLength)]
    public string Password { get; set; }
  }
}
