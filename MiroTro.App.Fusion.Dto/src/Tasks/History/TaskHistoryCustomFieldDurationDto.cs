/*
 * Pairs an optional duration number with an optional duration format.
 */
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    public class TaskHistoryCustomFieldDurationDto
    {
        public int? Value { get; set; }

        public DurationFormat? Format { get; set; }
    }
}
