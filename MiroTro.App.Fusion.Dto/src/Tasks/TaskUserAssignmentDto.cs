/*
 * A user's assignment to a task: the required user, focus and no-load flags, an optional priority
 * with its warning and an update permission flag, and an optional schedule order.
 */
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Entities;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskUserAssignmentDto
    {
        [Required]
        public UserDto User { get; set; }

        public bool IsFocusTask { get; set; }

        public bool IsNoLoadTask { get; set; }

        public int? Priority { get; set; }

        public AssignmentPriorityWarningType PriorityWarning { get; set; }

        public bool CanUpdatePriority { get; set; }

        public int? AssignmentScheduleOrder { get; set; }
    }
}
