/*
 * A batch change to a task's links: ids of target tasks whose links are deleted, and predecessor
 * and successor links to add or update.
 */
using System.Collections.Generic;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskLinksUpdateDto
    {
        public List<int> DeleteLinksToTaskIds { get; set; }

        public List<TaskLinkDto> AddUpdatePredecessors { get; set; }

        public List<TaskLinkDto> AddUpdateSuccessors { get; set; }
    }
}
