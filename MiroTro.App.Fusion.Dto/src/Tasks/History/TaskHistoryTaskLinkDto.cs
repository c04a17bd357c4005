/*
 * Element types for collection history: a resource assignment and a task link, each with only
 * optional parts.
 */
using MiroTro.App.Base.Dto;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    public class TaskHistoryResourceAssignmentDto
    {
        public int? ResourceId { get; set; }

        public string ResourceName { get; set; }

        /// <summary>
        /// A nested Current/Original pair, so each assignment records its own old and new units.
        /// </summary>
        public TaskHistoryDecimalFieldValueDto AssnUnits { get; set; }
    }

    public class TaskHistoryTaskLinkDto
    {
        public NameEntityDto LinkedTask { get; set; }

        public int? Lag { get; set; }

        public DurationFormat? LagFormat { get; set; }

        public TaskLinkType? Type { get; set; }
    }
}
