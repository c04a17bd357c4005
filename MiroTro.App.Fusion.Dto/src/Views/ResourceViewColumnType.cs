/*
 * Resource view columns, numbered 0 to 23 in order. The first ten equal their ResourceViewSort
 * values minus one; TaskCount (10) onward, the counts, averages and peak loads, have no sort key.
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public enum ResourceViewColumnType
    {
        ResourceName,
        ParentResource,
        ResourceManagers,
        ResourceGroups,
        ProjectName,
        Calendar,
        MaxUnits,
        ChildResources,
        CustomField,
        ProjectAbbreviation,
        TaskCount,
        PendingTaskCount,
        CriticalTaskCount,
        CriticalTaskPercent,
        AverageUnitsAssigned,
        AverageCriticalUnitsAssigned,
        AverageLoadPercent,
        AverageCriticalLoadPercent,
        AverageAvailableUnits,
        PeakUnitsRequired,
        PeakLoadPercent1Week,
        PeakLoadPercent4Week,
        PeakLoadPercent8Week,
        PeakLoadPercent12Week
    }
}
