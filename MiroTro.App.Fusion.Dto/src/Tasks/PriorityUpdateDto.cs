/*
 * Sets one task's priority; Priority is nullable, TaskId is not.
 */
namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class PriorityUpdateDto
    {
        public int TaskId { get; set; }
        public int? Priority { get; set; }
    }
}
