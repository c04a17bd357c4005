/*
 * Identifies which task field a history entry records; None is 0 and the rest count up implicitly
 * from TaskName at 1 to ExpandedFinish at 42, so adding a field anywhere but the end renumbers
 * those after it.
 */
namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    public enum TaskHistoryField
    {
        None = 0,
        TaskName,
        TaskUID,
        Assignee,
        NoLoad,
        UrgentDate,
        TaskState,
        BlockedReason,
        Criticality,
        CriticalIn,
        Duration,
        StatusComment,
        TaskGroups,
        TaskManagers,
        Resources,
        Eligible,
        EligibleDate,
        ProjectedStart,
        ProjectedFinish,
        Constraint,
        ActualStart,
        ActualFinish,
        ASAPStart,
        ASAPFinish,
        ScheduledStart,
        ScheduledFinish,
        Predecessors,
        Successors,
        CriticalityRatio,
        CumulativeBuffer,
        CumulativeIntegrationRisk,
        SubProject,
        SubTaskUID,
        IsEndpoint,
        SchedulingPriority,
        ChecklistIndex,
        Notes,
        ChecklistState,
        CustomField,
        IsDurationAutoCalculatedFromChecklist,
        Description,
        ExpandedStart,
        ExpandedFinish
    }
}
