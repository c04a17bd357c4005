using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Class that represents user administration setup profile information.
  /// </summary>
  public class UserAdminProfileDto : UserProfileDto
  {
    /// <summary>
    /// User Last Login Information (Fusion)
    /// </summary>
    public UserLastLoginDto FusionLastLogin { get; set; }

    /// <summary>
    /// User Last Login Information (Client)
    /// </summary>
    public UserLastLoginDto ClientLastLogin { get; set; }

    /// <summary>
    /// User permission actions.
    /// </summary>
    public UserAdminProfilePermissionActionsDto PermissionActions { get; set; }
  }

  /// <summary>
  /// Class that represents permission actions done on an user.
  /// </summary>
  public class UserAdminProfilePermissionActionsDto
  {
    /// <summary>
    /// Gets whether the user can delete the user.
    /// </summary>
    public bool CanDeleteUser { get; set; }

    /// <summary>
    /// Gets whether the user can reset password for the user.
    /// </summary>
    public bool CanResetPasswordForUser { get; set; }

    /// <summary>
    /// Gets whether the user can login as the user.
    /// </summary>
    public bool CanLoginAsUser { get; set; }

    /// <summary>
    /// Gets whether the user can update the user details.
    /// </summary>
    public bool CanUpdateUserDetails { get; set; }

    /// <summary>
    /// Gets whether the user can update password options for the user.
    /// </summary>
    public bool CanUpdateUserPasswordOptions { get; set; }

    /// <summary>
    /// Gets whether the user can update Desktop App License for the user.
    /// </summary>
    public bool CanUpdateUserDesktopAppLicensing { get; set; }
  }
}
