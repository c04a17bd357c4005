/*
 * Project view filter kinds numbered 0 to 9; unlike EndpointViewFilterType, CustomField here is 7.
 */
namespace MiroTro.App.Fusion.Dto.Projects
{
    public enum ProjectViewFilterType
    {
        HasUpdateError,
        IsProjectCompleted,
        ProjectGroups,
        ProjectManagers,
        Projects,
        ProjectStart,
        ProjectStates,
        CustomField,
        Organizations,
        IsProjectTemplate
    }
}
