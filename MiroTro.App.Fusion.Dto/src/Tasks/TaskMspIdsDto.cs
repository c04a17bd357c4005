/*
 * Holds a task's Msp id and Msp unique id as two integers.
 */
namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskMspIdsDto
    {
        public int MspTaskId { get; set; }

        public int MspTaskUid { get; set; }
    }
}
