/*
 * Project view columns: ProjectName to ProjectType are 0 to 8, Program is pinned at 10 leaving 9
 * unused, and the rest follow to Calendar at 24; ProjectViewSort uses each of these plus one.
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public enum ProjectViewColumnType
    {
        ProjectName,
        ProjectState,
        StatusDate,
        FinishDate,
        LastUpdateDate,
        PriorityEndpoint,
        AddDate,
        CheckInDate,
        ProjectType,
        Program = 10,
        ProjectManagers,
        ProjectGroups,
        ProjectId,
        CredibilityScore,
        Organization,
        ProjectAbbreviation,
        CustomField,
        Endpoints,
        UpdateComment,
        CriticalityRatio,
        EndpointProjectedFinishDate,
        LandingZoneStartDate,
        LandingZoneFinishDate,
        Calendar
    }
}
