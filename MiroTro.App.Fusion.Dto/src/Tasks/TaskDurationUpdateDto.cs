/*
 * Duration change with a non-nullable duration, low-risk duration and format, plus an optional
 * milestone flag.
 */
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskDurationUpdateDto
    {
        public int Duration { get; set; }
        public int DurationLowRisk { get; set; }
        public DurationFormat DurationFormat { get; set; }
        public bool? IsMilestone { get; set; }
    }
}
