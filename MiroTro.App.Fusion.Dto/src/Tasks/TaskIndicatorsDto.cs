/*
 * Scheduling indicators for a task: two flags that always have a value and five optional integer
 * measures.
 */
using MiroTro.Entities;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskIndicatorsDto
    {
        public bool IsCritical { get; set; }

        public bool IsUrgent { get; set; }

        public int? Slack { get; set; }

        public int? AssignmentImpact { get; set; }

        public int? AssignmentDelay { get; set; }

        public int? CriticalityRatio { get; set; }

        public int? EndpointSensitivity { get; set; }
    }
}
