/*
 * Bulk variant of the task patch: groups, managers, resources and duration use bulk-update types
 * instead of plain lists.
 */
using MiroTro.App.Fusion.Dto.BulkResults;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskDetailsBulkPatchDto : TaskDetailsBasePatchDto
    {
        public BulkUpdateListDto TaskGroupIds { get; set; }
        public BulkUpdateListDto TaskManagerIds { get; set; }
        public BulkUpdateResourceListDto ResourceAssignments { get; set; }
        public TaskDurationBulkUpdateDto Duration { get; set; }
    }
}
