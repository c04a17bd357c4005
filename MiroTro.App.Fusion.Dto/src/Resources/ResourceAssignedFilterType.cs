/*
 * Filter choice between assigned (0) and unassigned (1) resources.
 */
namespace MiroTro.App.Fusion.Dto.Resources
{
    public enum ResourceAssignedFilterType
    {
        Assigned = 0,
        Unassigned = 1
    }
}
