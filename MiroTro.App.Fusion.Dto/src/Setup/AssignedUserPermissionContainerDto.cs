using MiroTro.App.Base.Dto;
using MiroTro.Entities;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Setup
{
  /// <summary>
  /// Assigned User Permission Holder.
  /// </summary>
  public class AssignedUserPermissionContainerDto
  {
    /// <summary>
    /// Assigned User Permission.
    /// </summary>
    [Required]
    public AssignedUserPermission AssignedUserPermission { get; set; }
  }
}
