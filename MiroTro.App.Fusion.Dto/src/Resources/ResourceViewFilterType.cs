/*
 * Resource view filter kinds, numbered 0 to 10 in declaration order with no gaps.
 */
namespace MiroTro.App.Fusion.Dto.Resources
{
    public enum ResourceViewFilterType
    {
        ResourceGroups,
        ResourceManagers,
        Projects,
        Organizations,
        CustomField,
        ProjectGroups,
        ResourceAssigned,
        UseExpandedTimes,
        LoadPeriod,
        IsProjectTemplate,
        ResourceNames
    }
}
