/*
 * Names the per-user data sets a My Team load can return, each described by SwaggerEnumValue text.
 * Two kinds appear: AssignmentLoadPercent and AvailableDuration are per-period cells, always
 * required and defaulting independently of the load period, while the other six are marked
 * required Include and default Include. Values are implicit, 0 to 7 in declaration order.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.MyTeam
{
    public enum UserLoadField
    {
        [SwaggerEnumValue(
            "This is the user's assignment load percent for the selected period (positive values indicate assignments below 100% capacity and negative values indicate assignments over 100% capacity)",
            "Required flag: All cells are always required",
            "Default flag: Independent of Load Period")]
        AssignmentLoadPercent,

        [SwaggerEnumValue(
            "This is the user's maximum assignment impact during the selected time period. This field is not relative to the load period. It will always show the max impact regardless of if the impactful task is inside or outside the load period",
            "Required flag: Include",
            "Default flag: Include")]
        MaxAssignmentImpact,

        /// <summary>
        /// AssignedTaskCount counts tasks within the selected time; TotalAssignedTaskCount below
        /// counts all of the user's assigned tasks.
        /// </summary>
        [SwaggerEnumValue(
            "This is the user's number of assigned tasks during the selected time",
            "Required flag: Include",
            "Default flag: Include")]
        AssignedTaskCount,

        [SwaggerEnumValue(
            "This is the user's available duration for the selected period",
            "Required flag: All cells are always required",
            "Default flag: Independent of Load Period")]
        AvailableDuration,

        [SwaggerEnumValue(
            "This is the user's total number of assigned tasks",
            "Required flag: Include",
            "Default flag: Include")]
        TotalAssignedTaskCount,

        [SwaggerEnumValue(
            "This is the user's current task data (Required to load User Current Task Medals)",
            "Required flag: Include",
            "Default flag: Include")]
        CurrentTask,

        [SwaggerEnumValue(
            "This is the user's assigned task data",
            "Required flag: Include",
            "Default flag: Include")]
        AssignedTasks,

        [SwaggerEnumValue(
            "This is the user's calendar info. It will include the working and nonworking time for the user's availabilities named MyTeamStart and MyTeamFinish",
            "Required flag: Include",
            "Default flag: Include")]
        CalendarInfo
    }
}
