using MiroTro.App.Fusion.Dto.Groups;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Admin.Groups
{
    /// <summary>
    /// DTO for user group details
    /// </summary>
    public class UserGroupDetailsDto : GroupDetailsBaseDto
    {
        /// <summary>
        /// Gets or sets if the group is built in
        /// </summary>
        /// <example>false</example>
        [Required]
        public bool IsBuiltInGroup { get; set; }

        /// <summary>
        /// Gets or sets if the group has the permission to perform the action or not
        /// </summary>
        /// <example>false</example>
        [Required]
        public bool HasPermission { get; set; }

        /// <summary>
        /// Gets or sets if the group can be updated or not
        /// </summary>
        /// <example>false</example>
        [Required]
        public bool CanUpdateUserGroup { get; set; }
    }
}
