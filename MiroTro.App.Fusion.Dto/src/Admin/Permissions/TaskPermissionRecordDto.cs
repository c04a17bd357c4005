using MiroTro.App.Fusion.Dto.Groups;
using MiroTro.App.Fusion.Dto.Organizations;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Users;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Admin.Permissions
{
    /// <summary>
    /// DTO for a permission record in the task scope
    /// </summary>
    public class TaskPermissionRecordDto : TaskPermissionBaseDto
    {
        /// <summary>
        /// Gets or sets the projects
        /// </summary>
        public List<ProjectDto> Projects { get; set; }

        /// <summary>
        /// Gets or sets the project groups
        /// </summary>
        public List<GroupDto> ProjectGroups { get; set; }

        /// <summary>
        /// Gets or sets the assigned users
        /// </summary>
        public List<UserDto> AssignedUsers { get; set; }

        /// <summary>
        /// Gets or sets the task groups
        /// </summary>
        public List<GroupDto> TaskGroups { get; set; }

        /// <summary>
        /// Gets or sets the resource groups
        /// </summary>
        public List<GroupDto> ResourceGroups { get; set; }

        /// <summary>
        /// Gets or sets the resource names
        /// </summary>
        public List<string> ResourceNames { get; set; }

        /// <summary>
        /// Gets or sets the organization
        /// </summary>
        [Required]
        public OrganizationDto Organization { get; set; }
    }
}
