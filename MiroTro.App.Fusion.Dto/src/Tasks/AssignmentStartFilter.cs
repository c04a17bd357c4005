/*
 * Assignment-start filter: a horizon value plus whether completed tasks are included.
 */
using MiroTro.App.Fusion.Dto.Filters;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class AssignmentStartFilter
    {
        public HorizonType Horizon { get; set; }
        public bool IncludeCompletedTasks { get; set; }
    }
}
