using System.Collections.Generic;

namespace MiroTro.App.Fusion.Dto.Admin.Permissions
{
    /// <summary>
    /// DTO for update of a permission record in the task scope
    /// </summary>
    public class TaskPermissionUpdateDto : TaskPermissionBaseDto
    {
        /// <summary>
        /// Gets or sets the project ids
        /// </summary>
        /// <example>[1]</example>
        public List<int> ProjectIds { get; set; }

        /// <summary>
        /// Gets or sets the project group ids
        /// </summary>
        /// <example>[2]</example>
        public List<int> ProjectGroupIds { get; set; }

        /// <summary>
        /// Gets or sets the assigned user ids
        /// </summary>
        /// <example>[3]</example>
        public List<int> AssignedUserIds { get; set; }

        /// <summary>
        /// Gets or sets the task group ids
        /// </summary>
        /// <example>[4]</example>
        public List<int> TaskGroupIds { get; set; }

        /// <summary>
        /// Gets or sets the resource group ids
        /// </summary>
        /// <example>[5]</example>
        public List<int> ResourceGroupIds { get; set; }

        /// <summary>
        /// Gets or sets the resource names
        /// </summary>
        /// <example>["R1", "R2", "R3", "MyResource"]</example>
        public List<string> ResourceNames { get; set; }
    }
}
