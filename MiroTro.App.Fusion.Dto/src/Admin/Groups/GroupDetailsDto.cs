using MiroTro.App.Fusion.Dto.Groups;
using MiroTro.App.Fusion.Dto.Organizations;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Admin.Groups
{
    /// <summary>
    /// DTO for group details
    /// </summary>
    public class GroupDetailsDto : GroupDetailsBaseDto
    {
        /// <summary>
        /// Gets or sets the permissions usage count
        /// </summary>
        /// <example>1</example>
        [Required]
        public int PermissionsUsageCount { get; set; }

        /// <summary>
        /// Gets or sets the organization
        /// </summary>
        [Required]
        public OrganizationDto Organization { get; set; }
    }
}
