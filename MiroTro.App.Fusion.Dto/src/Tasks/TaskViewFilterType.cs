/*
 * Task view filter kinds, numbered 0 to 31 in declaration order. ProjectedFinish (28) sits apart
 * from ProjectedStart (18), so regrouping related filters by moving lines would renumber them.
 */
namespace MiroTro.App.Fusion.Dto.Tasks
{
    public enum TaskViewFilterType
    {
        HasChecklist,
        Eligibility,
        TaskTypes,
        TaskStates,
        Organizations,
        ProjectGroups,
        ProjectManagers,
        Projects,
        ResourceNames,
        ResourceGroups,
        ResourceManagers,
        TaskGroups,
        TaskManagers,
        AssignedUsers,
        UpdaterUsers,
        AssignmentStart,
        Duration,
        AssignmentImpact,
        ProjectedStart,
        LastUpdate,
        ActualStart,
        ActualFinish,
        Criticality,
        CustomField,
        IsPendingScheduleChange,
        IsBacklogTask,
        Endpoints,
        HasConstraint,
        ProjectedFinish,
        ExpandedStart,
        ExpandedFinish,
        IsProjectTemplate
    }
}
