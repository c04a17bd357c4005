using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Admin.Permissions
{
    /// <summary>
    /// Base DTO for a permission record in the task scope
    /// </summary>
    public class TaskPermissionBaseDto : ProjectPermissionBaseDto
    {
        /// <summary>
        /// Gets or sets if it should apply to all tasks or be limited to certain tasks
        /// </summary>
        /// <example>false</example>
        [Required]
        public bool AllTasks { get; set; }
    }
}
