/*
 * Shared link settings: a link type plus a lag value and its duration format.
 */
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskLinkBaseDto
    {
        public TaskLinkType LinkType { get; set; }

        public int LagValue { get; set; }

        public DurationFormat LagFormat { get; set; }
    }
}
