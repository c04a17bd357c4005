/*
 * Names the columns a task view can show, each as a number. Members up to TaskKey have explicit,
 * consecutive values from 0 to 40. The rest follow on from those by position, so values already
 * stored as numbers depend on the order of the members.
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public enum TaskViewColumnType
    {
        TaskState = 0,
        TaskName = 1,
        Duration = 2,
        AssignedUser = 3,
        AssignedUserFullName = 4,
        StatusComment = 5,
        BlockedReasonCode = 6,
        LastUpdatedDate = 7,
        AssignmentImpact = 8,
        EndPointTask = 9,
        IsNoLoad = 10,
        ActualStartDate = 11,
        ActualFinishDate = 12,
        CriticalityRatio = 13,
        EligibleDate = 14,
        ASAPStartDate = 15,
        ASAPFinishDate = 16,
        ProjectName = 17,
        ProjectedStartDate = 18,
        ProjectedFinishDate = 19,
        AssignmentStartDate = 20,
        AssignmentFinishDate = 21,
        ViewOrderNumber = 22,
        TaskUid = 23,
        TaskManagers = 24,
        Resources = 25,
        SummaryTask = 26,
        TaskGroups = 27,
        Program = 28,
        PercentComplete = 29,
        ScheduledStartDate = 30,
        ScheduledEndDate = 31,
        ResourceDependencies = 32,
        AssignmentDelay = 33,
        UpdatedBy = 34,
        Criticality = 35,
	LinkType = 36,
        Organization = 37,
        AssignmentScheduleOrder = 38,
        ProjectAbbreviation = 39,
        TaskKey = 40,
        /// <summary>
        /// From here members have no explicit value, so each takes the previous one plus one:
        /// CustomField is 41, DurationUntilImpact 42, and so on to Constraint at 48. Inserting or
        /// reordering a member here shifts every later number.
        /// </summary>
        CustomField,
        DurationUntilImpact,
        ExpandedStartDate,
        ExpandedFinishDate,
        SchedulingPriority,
        TaskLinkPredecessors,
        TaskLinkSuccessors,
        Constraint,
    }
}
