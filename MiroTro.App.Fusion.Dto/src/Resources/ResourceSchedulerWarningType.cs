namespace MiroTro.App.Fusion.Dto.Resources
{
    /// <summary>
    /// Type of resource manager warnings detected by the scheduler app
    /// </summary>
    public enum ResourceSchedulerWarningType
    {
        /// <summary>
        /// No scheduler warning
        /// </summary>
        None = 0,

        /// <summary>
        /// The entire resource has no scheduler calendar and it will not be scheduled
        /// </summary>
        ResourceNotScheduled = 1,

        /// <summary>
        /// A project has the scheduler project status date more than 7 days in the past
        /// </summary>
        ProjectStatusDateIsMoreThan7DaysOld = 2,

        /// <summary>
        /// The first day of the week for one or more of the project's working times does not match the resource's first day of the work week
        /// </summary>
        FirstDayOfWeekMismatch = 3
    }
}
