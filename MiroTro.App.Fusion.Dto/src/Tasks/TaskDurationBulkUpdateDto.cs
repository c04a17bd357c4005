using System.ComponentModel.DataAnnotations;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    /// <summary>
    /// Bulk duration: units range from 0.01 to 9999, and the low risk units are optional.
    /// </summary>
    public class TaskDurationBulkUpdateDto
    {
        [Range(0.01, 9999d)]
        public float Units { get; set; }
        [Range(0.01, 9999d)]
        public float? LowRiskUnits { get; set; }
        public DurationFormat DurationFormat { get; set; }
    }
}
