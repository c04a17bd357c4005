using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Dto.Users;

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
    [StringLength(255, MinimumLength = 3)]
    public string Username { get; set; }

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
    /// Password.
    /// </summary>
    [StringLength(255, MinimumLength = 4)]
    public string Password { get; set; }
  }
}
