using MiroTro.App.Fusion.Dto.Groups;

namespace MiroTro.App.Fusion.Dto.Admin.Permissions
{
    /// <summary>
    /// DTO for a permission record in the task scope with the users
    /// </summary>
    public class UserTaskPermissionRecordDto : TaskPermissionRecordDto
    {
        /// <summary>
        /// Gets or sets the user group
        /// </summary>
        public GroupDto UserGroup { get; set; }
    }
}
