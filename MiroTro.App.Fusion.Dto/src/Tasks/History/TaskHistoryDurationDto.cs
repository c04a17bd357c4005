/*
 * Records a task's remaining duration, its low-risk counterpart and one duration format for both,
 * all optional.
 */
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    public class TaskHistoryDurationDto
    {
        public int? RemainingDuration { get; set; }

        public int? RemainingDurationLowRisk { get; set; }

        public DurationFormat? DurationFormat { get; set; }
    }
}
