/*
 * Sort keys for the My Team user load view in the signed scheme: a positive value sorts ascending
 * and its negation, named with Desc, sorts descending on the same column. Values 2 and 3 are
 * unused; Department is pinned at 4 and the rest count up to Calendar at 27.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.MyTeam
{
    public enum UserLoadViewSort
    {
        [SwaggerEnumValue(
            "This sorts by first name followed by last name of the user",
            "Note",
            "This data is based on the user name representation context at the time of execution of the view command",
            EnumValueCellStyle.Note)]
        UserFullName = 1,

        Department = 4,
        Role,
        Organization,
        CurrentTaskProjectName,
        CurrentTaskState,
        CurrentTaskName,
        CurrentTaskCriticality,
        CurrentTaskLastUpdateDate,
        CurrentTaskAssignmentImpact,
        CurrentTaskAssignmentDelay,
        CurrentTaskDuration,
        CurrentTaskStatusComment,
        CurrentTaskBlockedReasonCode,
        CurrentTaskProjectedStartDate,
        CurrentTaskProjectedFinishDate,
        CurrentTaskAssignmentStartDate,
        CurrentTaskAssignmentFinishDate,
        CurrentTaskKey,
        /// <summary>
        /// AssignmentLoadPercent through TotalAssignedTaskCount share names with UserLoadField but
        /// are 22 to 26 here, not 0 to 4, so casting between the two enums does not map names.
        /// </summary>
        AssignmentLoadPercent,
        MaxAssignmentImpact,
        AssignedTaskCount,
        AvailableDuration,
        TotalAssignedTaskCount,
        Calendar,

        /// <summary>
        /// Desc values run in reverse from CalendarDesc (-27) down to UserFullNameDesc (-1); only
        /// their numbers matter, so this listing order has no effect.
        /// </summary>
        CalendarDesc = -Calendar,
        TotalAssignedTaskCountDesc = -TotalAssignedTaskCount,
        AvailableDurationDesc = -AvailableDuration,
        AssignedTaskCountDesc = -AssignedTaskCount,
        MaxAssignmentImpactDesc = -MaxAssignmentImpact,
        AssignmentLoadPercentDesc = -AssignmentLoadPercent,
        CurrentTaskKeyDesc = -CurrentTaskKey,
        CurrentTaskAssignmentFinishDateDesc = -CurrentTaskAssignmentFinishDate,
        CurrentTaskAssignmentStartDateDesc = -CurrentTaskAssignmentStartDate,
        CurrentTaskProjectedFinishDateDesc = -CurrentTaskProjectedFinishDate,
        CurrentTaskProjectedStartDateDesc = -CurrentTaskProjectedStartDate,
        CurrentTaskBlockedReasonCodeDesc = -CurrentTaskBlockedReasonCode,
        CurrentTaskStatusCommentDesc = -CurrentTaskStatusComment,
        CurrentTaskDurationDesc = -CurrentTaskDuration,
        CurrentTaskAssignmentDelayDesc = -CurrentTaskAssignmentDelay,
        CurrentTaskAssignmentImpactDesc = -CurrentTaskAssignmentImpact,
        CurrentTaskLastUpdateDateDesc = -CurrentTaskLastUpdateDate,
        CurrentTaskCriticalityDesc = -CurrentTaskCriticality,
        CurrentTaskNameDesc = -CurrentTaskName,
        CurrentTaskStateDesc = -CurrentTaskState,
        CurrentTaskProjectNameDesc = -CurrentTaskProjectName,
        OrganizationDesc = -Organization,
        RoleDesc = -Role,
        DepartmentDesc = -Department,
        UserFullNameDesc = -UserFullName
    }
}
