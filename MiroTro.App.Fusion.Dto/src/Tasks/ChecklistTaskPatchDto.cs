/*
 * Checklist entry patch: the task detail patch fields plus a nullable TaskId.
 */
namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class ChecklistTaskPatchDto : TaskDetailsPatchDto
    {
        public int? TaskId { get; set; }
    }
}
