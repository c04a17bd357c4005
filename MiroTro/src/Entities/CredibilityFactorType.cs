/*
 * Credibility checks with TooManyEndpoints fixed at 0 and the rest numbered by position, so
 * SeparateNetworks is 16 across 17 members; adding a member anywhere but the end shifts every
 * value after it.
 */
namespace MiroTro.Entities
{
    public enum CredibilityFactorType
    {
        TooManyEndpoints = 0,
        TooManyMilestones,
        StartedTasksNotUpdated,
        TasksWithFractionalResourceUnits,
        EstimatedDurations,
        TasksWithLrdSmallerThanFocusedDuration,
        TasksWithBothElapsedAndNonElapsedDurations,
        UnbufferedEndpoints,
        BuffeWithActualProtectionLessThan20,
        StatusDateIsMoreThan7DaysAgo,
        TasksCompletedWithIncompletePredecessors,
        TasksSummarysWithlinks,
        ResourcesOverallocated,
        IndependentSubprojectsWithPredecessors,
        TooManyTasksWithConstraints,
        TooManyTaskLinksWithLags,
        SeparateNetworks
    }
}
