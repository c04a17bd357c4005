/*
 * Wraps a list of PriorityUpdateDto entries for one priorities update.
 */
using System.Collections.Generic;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskPrioritiesUpdateDto
    {
        public List<PriorityUpdateDto> Priorities { get; set; }
    }
}
