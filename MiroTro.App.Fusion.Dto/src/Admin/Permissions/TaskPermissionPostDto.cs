using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Admin.Permissions
{
    /// <summary>
    /// DTO for update of a permission record in the task scope
    /// </summary>
    public class TaskPermissionPostDto : TaskPermissionUpdateDto
    {
        /// <summary>
        /// Gets or sets the organization id
        /// </summary>
        /// <example>1</example>
        [Required]
        public int OrganizationId { get; set; }
    }
}
