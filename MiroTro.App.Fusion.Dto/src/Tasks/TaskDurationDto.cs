/*
 * Task duration as read: a format, nullable total and remaining durations each with a low-risk
 * value, required duration options and an integer percent complete.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskDurationDto
    {
        [SwaggerNotRequired]
        public DurationFormat DurationFormat { get; set; }
        public int? TotalDuration { get; set; }
        public int? TotalDurationLowRisk { get; set; }
        public int? RemainingDuration { get; set; }
        public int? RemainingDurationLowRisk { get; set; }
        [Required]
        public DurationOptionsDto DurationOptions { get; set; }
        public int PercentComplete { get; set; }
    }
}
