using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Admin.Groups
{
    /// <summary>
    /// DTO for update of a group with an organization
    /// </summary>
    public class OrganizationGroupPostDto : GroupPostDto
    {
        /// <summary>
        /// Gets or sets the organization id
        /// </summary>
        /// <example>1</example>
        [Required]
        public int OrganizationId { get; set; }
    }
}
