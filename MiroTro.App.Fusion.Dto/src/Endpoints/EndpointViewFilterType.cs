/*
 * Endpoint view filter kinds: HasUpdateError to ProjectStates are 0 to 6, CustomField is pinned at
 * 9, later values follow.
 */
namespace MiroTro.App.Fusion.Dto.Endpoints
{
    public enum EndpointViewFilterType
    {
        HasUpdateError,
        IsProjectCompleted,
        ProjectGroups,
        ProjectManagers,
        Projects,
        ProjectStart,
        ProjectStates,
        CustomField = 9,
        Organizations,
        BufferStatuses,
        IsPriorityEndpoint,
        Endpoints,
        IsProjectTemplate
    }
}
