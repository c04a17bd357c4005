/*
 * Names the optional detail sets a task request can ask for. Each value's SwaggerEnumValue text
 * marks it as not required and states whether it is loaded by default; most of the default set is
 * the unbroken block from Indicators to AssignmentDates. Values are implicit, 0 to 26 in order, so
 * inserting one shifts every later number.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public enum TaskDetailsField
    {
        /// <summary>
        /// Organization (0) is off by default, unlike the nine values after it.
        /// </summary>
        [SwaggerEnumValue(
            "This is the task's organization data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        Organization,

        /// <summary>
        /// Indicators (1) through AssignmentDates (9) form one unbroken run of values whose default
        /// flag is Include.
        /// </summary>
        [SwaggerEnumValue(
            "This is the task's indicator data",
            "Required flag: Do not include",
            "Default flag: Include")]
        Indicators,

        [SwaggerEnumValue(
            "This is the task's status comment data",
            "Required flag: Do not include",
            "Default flag: Include")]
        StatusComment,

        [SwaggerEnumValue(
            "This is the task's notes data",
            "Required flag: Do not include",
            "Default flag: Include")]
        Notes,

        [SwaggerEnumValue(
            "This is the task's assigned user data",
            "Required flag: Do not include",
            "Default flag: Include")]
        AssignedUser,

        /// <summary>
        /// Projected, actual, ASAP, scheduled and assignment dates are separate flags, 5 to 9, so
        /// each date kind can be requested on its own.
        /// </summary>
        [SwaggerEnumValue(
            "This is the task's projected dates data",
            "Required flag: Do not include",
            "Default flag: Include")]
        ProjectedDates,

        [SwaggerEnumValue(
            "This is the task's actual dates data",
            "Required flag: Do not include",
            "Default flag: Include")]
        ActualDates,

        [SwaggerEnumValue(
            "This is the task's ASAP dates data",
            "Required flag: Do not include",
            "Default flag: Include")]
        AsapDates,

        [SwaggerEnumValue(
            "This is the task's scheduled dates data",
            "Required flag: Do not include",
            "Default flag: Include")]
        ScheduledDates,

        [SwaggerEnumValue(
            "This is the task's assignment dates data",
            "Required flag: Do not include",
            "Default flag: Include")]
        AssignmentDates,

        /// <summary>
        /// Program (10) through ResourceAssignments (15) are all off by default.
        /// </summary>
        [SwaggerEnumValue(
            "This is the task's program data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        Program,

        [SwaggerEnumValue(
            "This is the task's endpoint data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        Endpoint,

        [SwaggerEnumValue(
            "This is the task's summary task data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        SummaryTask,

        [SwaggerEnumValue(
            "This is the task's task manager data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        TaskManagers,

        [SwaggerEnumValue(
            "This is the task's task group data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        TaskGroups,

        [SwaggerEnumValue(
            "This is the task's resource assignments data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        ResourceAssignments,

        /// <summary>
        /// LastUpdateInfo (16) is the one value between AssignmentDates and ExpandedDates whose
        /// default is Include.
        /// </summary>
        [SwaggerEnumValue(
            "This is the task's last update info data",
            "Required flag: Do not include",
            "Default flag: Include")]
        LastUpdateInfo,

        /// <summary>
        /// Predecessors (17) and successors (18) are separate flags, so either link direction can
        /// be loaded alone.
        /// </summary>
        [SwaggerEnumValue(
            "This is the task's predecessors data (list of TaskId values)",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        TaskLinkPredecessors,

        [SwaggerEnumValue(
            "This is the task's successors data (list of TaskId values)",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        TaskLinkSuccessors,

        [SwaggerEnumValue(
            "This is the task's subproject reference",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        SubprojectReference,

        /// <summary>
        /// NptViewPermission (20) concerns the current user's permission rather than task data, as
        /// IsSubscribedToNotifications concerns the user's subscription.
        /// </summary>
        [SwaggerEnumValue(
            "This is a flag indicating if the current user has permission to view NPT tasks data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        NptViewPermission,

        /// <summary>
        /// ExpandedDates (21) starts the V2_5-tagged values and is the only one of them included by
        /// default.
        /// </summary>
        [SwaggerEnumValue(
            "This is whether or not the task (or outline level) has constraint expanded dates",
            "Required flag: Do not include",
            "Default flag: Include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_5)]
        ExpandedDates,

        [SwaggerEnumValue(
            "This is the task's description data",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_5)]
        Description,

        /// <summary>
        /// IsSubscribedToNotifications (23) sits between V2_5-tagged values but carries no version
        /// tag itself.
        /// </summary>
        [SwaggerEnumValue(
            "This is the user's last subscription state for this task's data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        IsSubscribedToNotifications,

        [SwaggerEnumValue(
            "This is the task's attachments data",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_5)]
        Attachments,

        [SwaggerEnumValue(
            "This is the task's estimated dates data from its project ",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_5)]
        EstimatedDates,

        /// <summary>
        /// ResourceDependencies (26) is last; appending new values after it keeps all existing
        /// numbers unchanged.
        /// </summary>
        [SwaggerEnumValue(
            "This is the task's resource dependencies data",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_5)]
        ResourceDependencies
    }
}
