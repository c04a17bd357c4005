/*
 * Sort keys for the resource view in the signed scheme: ascending keys run 1 to 10, each Desc twin
 * is its negation, and each ascending key is one above its ResourceViewColumnType value.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Resources
{
    [SwaggerIncludeType]
    public enum ResourceViewSort
    {
        ResourceName = 1,
        ParentResource,
        ResourceManagers,
        ResourceGroups,
        ProjectName,
        Calendar,
        MaxUnits,
        ChildResources,
        CustomField,
        ProjectAbbreviation,

        ProjectAbbreviationDesc = -ProjectAbbreviation,
        CustomFieldDesc = -CustomField,
        ChildResourcesDesc = -ChildResources,
        MaxUnitsDesc = -MaxUnits,
        CalendarDesc = -Calendar,
        ProjectNameDesc = -ProjectName,
        ResourceGroupsDesc = -ResourceGroups,
        ResourceManagersDesc = -ResourceManagers,
        ParentResourceDesc = -ParentResource,
        ResourceNameDesc = -ResourceName
    }
}
