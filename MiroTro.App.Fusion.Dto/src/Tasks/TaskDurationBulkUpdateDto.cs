/*
 * Bulk duration change: Units and the optional LowRiskUnits share the DurationOptionsConstants
 * range, and a null LowRiskUnits skips the check.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.Entities;
using MiroTro.Data.Model.Common;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskDurationBulkUpdateDto
    {
        [Range(DurationOptionsConstants.MinUnits, DurationOptionsConstants.MaxUnits)]
        public float Units { get; set; }
        [Range(DurationOptionsConstants.MinUnits, DurationOptionsConstants.MaxUnits)]
        public float? LowRiskUnits { get; set; }
        public DurationFormat DurationFormat { get; set; }
    }
}
