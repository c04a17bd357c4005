using MiroTro.App.Fusion.Dto.Groups;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Class bearing group info and if the group is builtin.
  /// </summary>
  public class UserGroupDto : GroupDto
  {
    /// <summary>
    /// Gets or sets a value indicating whether the Group is a built-in group.
    /// </summary>
    public bool IsBuiltInGroup { get; set; }
  }
}
