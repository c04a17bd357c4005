/*
 * Task filter criteria; each is a reference or a nullable flag, so any of them may be absent.
 */
using MiroTro.App.Fusion.Dto.Filters;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskFiltersBaseDto
    {
        public DurationRangeFilter Duration { get; set; }
        /// <summary>
        /// AssignmentImpact takes a single horizon value rather than a range.
        /// </summary>
        public HorizonValueFilter AssignmentImpact { get; set; }
        /// <summary>
        /// Date criteria come in pairs, an absolute DateTimeRangeFilter and a relative
        /// HorizonRangeFilter, for projected, expanded and actual start and finish, and for last
        /// update.
        /// </summary>
        public DateTimeRangeFilter ProjectedStart { get; set; }
        public HorizonRangeFilter ProjectedStartRelative { get; set; }
        public DateTimeRangeFilter ProjectedFinish { get; set; }
        public HorizonRangeFilter ProjectedFinishRelative { get; set; }
        public DateTimeRangeFilter ExpandedStart { get; set; }
        public HorizonRangeFilter ExpandedStartRelative { get; set; }
        public DateTimeRangeFilter ExpandedFinish { get; set; }
        public HorizonRangeFilter ExpandedFinishRelative { get; set; }
        public HorizonRangeFilter LastUpdateRelative { get; set; }
        public DateTimeRangeFilter LastUpdate { get; set; }
        public HorizonRangeFilter ActualStartRelative { get; set; }
        public DateTimeRangeFilter ActualStart { get; set; }
        public HorizonRangeFilter ActualFinishRelative { get; set; }
        public DateTimeRangeFilter ActualFinish { get; set; }
        public CriticalityFilterDto Criticality { get; set; }
        /// <summary>
        /// AssignmentStart also holds its own completed-task flag.
        /// </summary>
        public AssignmentStartFilter AssignmentStart { get; set; }
        public bool? IsProjectTemplate { get; set; }
        public bool? IncludeTaskManagersInAssignedUsers { get; set; }
    }
}
