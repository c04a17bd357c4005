/*
 * Endpoint summary built on a task: its buffer, trend indicator, projected finish as a project
 * date-time, criticality ratio, priority, and flags for rebuffering on the next schedule update
 * and for having predecessors.
 */
using System;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Buffers;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Endpoints
{
    public class EndpointInfoDto : TaskDto
    {
        public BufferDto Buffer { get; set; }
        public TrendIndicator TrendIndicator { get; set; }

        [ProjectDateTime]
        public DateTime? ProjectedFinishDate { get; set; }

        public int? CriticalityRatio { get; set; }
        public bool RebufferOnNextScheduleUpdate { get; set; }
        public int? Priority { get; set; }
        public bool HasPredecessors { get; set; }
    }
}
