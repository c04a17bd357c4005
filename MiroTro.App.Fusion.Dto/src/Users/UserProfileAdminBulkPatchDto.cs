using MiroTro.App.Base.Dto;
using MiroTro.Entities;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Dto.BulkResults;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Object used for Admin Update Profile.
  /// </summary>
  public class UserProfileAdminBulkPatchDto : UserProfileAdminBaseDto
  {
    /// <summary>
    /// Gets or sets the Account Status of the user.
    /// </summary>
    public AccountStatus? AccountStatus { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the user
    /// is required to change the password at next logon.
    /// </summary>
    public bool? IsRequiredToChangePasswordAtNextLogon { get; set; }

    /// <summary>
    /// Gets or sets the UserGroupIds.
    /// </summary>
    public BulkUpdateListDto UserGroupIds { get; set; }

    /// <summary>
    /// Gets or sets the UserGroupManager.
    /// </summary>
    public BulkUpdateListDto UserManagerIds { get; set; }
  }
}
