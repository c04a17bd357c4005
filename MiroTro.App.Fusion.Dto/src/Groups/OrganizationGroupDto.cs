/*
 * A group paired with the organization it belongs to, which is required.
 */
using MiroTro.App.Fusion.Dto.Organizations;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Groups
{
    public class OrganizationGroupDto : GroupDto
    {
        [Required]
        public OrganizationDto Organization { get; set; }
    }
}
