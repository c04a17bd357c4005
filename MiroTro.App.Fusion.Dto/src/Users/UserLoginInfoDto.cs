namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Result holder for an user login.
  /// </summary>
  public class UserLoginInfoDto : UserProfileDto
  {
    /// <summary>
    /// Gets or sets a value indicating whether the user has administration rights or not.
    /// </summary>
    public bool IsSystemAdministrator { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the user has security personnel assignment permissions.
    /// </summary>
    public bool IsUserAdministrator { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the user has UserGroup Manage permissions.
    /// </summary>
    public bool IsUserManager { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the user has iGroup manage permissions.
    /// </summary>
    public bool CanManageGroups { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the user has the permissions to add Tasks.
    /// </summary>
    public bool CanAddProjectTasks { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the user has the permissions to add Projects.
    /// </summary>
    public bool CanAddProjects { get; set; }
  }
}
