/*
 * Task details plus a TaskLinkDto and an IsPredecessor flag.
 */
namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class LinkedTaskDetailsDto : TaskDetailsDto
    {
        public TaskLinkDto Link { get; set; }
        public bool IsPredecessor { get; set; }
    }
}
