using MiroTro.App.Fusion.Dto.Groups;

namespace MiroTro.App.Fusion.Dto.Admin.Permissions
{
    /// <summary>
    /// DTO for a permission record in the project scope with the users
    /// </summary>
    public class UserProjectPermissionRecordDto : ProjectPermissionRecordDto
    {
        /// <summary>
        /// Gets or sets the user group
        /// </summary>
        public GroupDto UserGroup { get; set; }
    }
}
