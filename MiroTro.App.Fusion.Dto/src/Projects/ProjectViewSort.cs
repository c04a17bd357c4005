/*
 * Sort keys for the project view in the signed scheme: a positive value sorts ascending and its
 * Desc twin, the negation, sorts descending. Every ascending key is its ProjectViewColumnType
 * value plus one; for example Program is column 10 and sort 11.
 */
namespace MiroTro.App.Fusion.Dto.Projects
{
    public enum ProjectViewSort
    {
        ProjectName = 1,
        ProjectState,
        StatusDate,
        FinishDate,
        LastUpdateDate,
        PriorityEndpoint,
        AddDate,
        CheckInDate,
        /// <summary>
        /// ProjectType is 9 and Program is pinned at 11, so 10 is unused, matching the unused
        /// column value 9.
        /// </summary>
        ProjectType,
        Program = 11,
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
        LandingZoneStartDate,
        LandingZoneFinishDate,
        EndpointProjectedFinishDate,
        Calendar,

        /// <summary>
        /// Desc names are listed in reverse, from CalendarDesc (-25) to ProjectNameDesc (-1).
        /// </summary>
        CalendarDesc = -Calendar,
        EndpointProjectedFinishDateDesc = -EndpointProjectedFinishDate,
        LandingZoneFinishDateDesc = -LandingZoneFinishDate,
        LandingZoneStartDateDesc = -LandingZoneStartDate,
        CriticalityRatioDesc = -CriticalityRatio,
        UpdateCommentDesc = -UpdateComment,
        EndpointsDesc = -Endpoints,
        CustomFieldDesc = -CustomField,
        ProjectAbbreviationDesc = -ProjectAbbreviation,
        OrganizationDesc = -Organization,
        CredibilityScoreDesc = -CredibilityScore,
        ProjectIdDesc = -ProjectId,
        ProjectGroupsDesc = -ProjectGroups,
        ProjectManagersDesc = -ProjectManagers,
        ProgramDesc = -Program,
        ProjectTypeDesc = -ProjectType,
        CheckInDateDesc = -CheckInDate,
        AddDateDesc = -AddDate,
        PriorityEndpointDesc = -PriorityEndpoint,
        LastUpdateDateDesc = -LastUpdateDate,
        FinishDateDesc = -FinishDate,
        StatusDateDesc = -StatusDate,
        ProjectStateDesc = -ProjectState,
        ProjectNameDesc = -ProjectName
    }
}
