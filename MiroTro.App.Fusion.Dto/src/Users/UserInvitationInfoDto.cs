using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Holds an User invitation info.
  /// </summary>
  public class UserInvitationInfoDto
  {
    /// <summary>
    /// Email Address.
    /// </summary>
    public string EmailAddress { get; set; }

    /// <summary>
    /// Username.
    /// </summary>
    public string Username { get; set; }

    /// <summary>
    /// Gets or sets FirstName.
    /// </summary>
    public string FirstName { get; set; }

    /// <summary>
    /// Gets or sets LastName
    /// </summary>
    public string LastName { get; set; }

    /// <summary>
    /// Gets or sets IsWindowsAuthUser
    /// </summary>
    public bool IsWindowsAuthUser { get; set; }
  }
}
