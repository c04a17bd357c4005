/*
 * Names the columns of a user load view, each as a number from 1 to 27. The numbering has gaps,
 * and most columns describe the user's current task.
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public enum UserLoadViewColumnType
    {
        /// <summary>
        /// No member is 0, so the default value of this enum matches none of the named columns.
        /// </summary>
        UserFullName = 1,
        /// <summary>
        /// The numbering jumps from 1 to 4, so values 2 and 3 name no column.
        /// </summary>
        Department = 4,
        Role = 5,
        Organization = 6,
        CurrentTaskProjectName = 7,
        CurrentTaskState = 8,
        CurrentTaskName = 9,
        CurrentTaskCriticality = 10,
        CurrentTaskLastUpdateDate = 11,
        CurrentTaskAssignmentImpact = 12,
        CurrentTaskAssignmentDelay = 13,
        CurrentTaskDuration = 14,
        CurrentTaskStatusComment = 15,
        CurrentTaskBlockedReasonCode = 16,
        CurrentTaskProjectedStartDate = 17,
        CurrentTaskProjectedFinishDate = 18,
        CurrentTaskAssignmentStartDate = 19,
        CurrentTaskAssignmentFinishDate = 20,
        CurrentTaskKey = 21,
        AssignmentLoadPercent = 22,
        MaxAssignmentImpact = 23,
        AssignedTaskCount = 24,
        AvailableDuration = 25,
        TotalAssignedTaskCount = 26,
        Calendar = 27
    }
}
