using MiroTro.App.Fusion.Dto.Groups;

namespace MiroTro.App.Fusion.Dto.Admin.Permissions
{
    /// <summary>
    /// DTO for a permission record in the organization scope with the users
    /// </summary>
    public class UserOrganizationPermissionRecordDto : OrganizationPermissionRecordDto
    {
        /// <summary>
        /// Gets or sets the user group
        /// </summary>
        public GroupDto UserGroup { get; set; }

        /// <summary>
        /// Gets or sets if the permission is restricted (square icon) or not (circular icon)
        /// </summary>
        /// <example>false</example>
        public bool IsRestricted { get; set; }
    }
}
