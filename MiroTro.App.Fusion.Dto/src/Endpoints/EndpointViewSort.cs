/*
 * Sort keys for the endpoint view: each ascending key is positive and its Desc twin is the same
 * number negated, so the sign gives the direction and the magnitude the column.
 */
namespace MiroTro.App.Fusion.Dto.Endpoints
{
    public enum EndpointViewSort
    {
        /// <summary>
        /// Up to CriticalityRatio (24), each value is its EndpointViewColumnType value plus one,
        /// and the unused 2, 5 and 10 fall where Trend, BufferUsed and BufferLeft would map.
        /// </summary>
        Status = 1,
        EndpointName = 3,
        ChainDone,
        BufferEndDate = 6,
        OriginalChain,
        ChainLeft,
        OriginalBuffer,
        ProjectName = 11,
        Program,
        ProjectGroups,
        ProjectManagers,
        StatusDate,
        LastUpdateDate,
        ProjectId,
        CredibilityScore,
        Organization,
        ProjectAbbreviation,
        CustomField,
        BufferUsedInLastWeek,
        UpdateComment,
        CriticalityRatio,
        /// <summary>
        /// From here the offset no longer holds: LandingZoneStartDate is 25, counting on to
        /// EndpointPriority at 28.
        /// </summary>
        LandingZoneStartDate,
        LandingZoneFinishDate,
        EndpointProjectedFinishDate,
        EndpointPriority,

        /// <summary>
        /// Each Desc value is defined from its ascending key, so renumbering that key moves its
        /// twin too.
        /// </summary>
        EndpointPriorityDesc = -EndpointPriority,
        EndpointProjectedFinishDateDesc = -EndpointProjectedFinishDate,
        LandingZoneFinishDateDesc = -LandingZoneFinishDate,
        LandingZoneStartDateDesc = -LandingZoneStartDate,
        CriticalityRatioDesc = -CriticalityRatio,
        UpdateCommentDesc = -UpdateComment,
        BufferUsedInLastWeekDesc = -BufferUsedInLastWeek,
        CustomFieldDesc = -CustomField,
        ProjectAbbreviationDesc = -ProjectAbbreviation,
        OrganizationDesc = -Organization,
        CredibilityScoreDesc = -CredibilityScore,
        ProjectIdDesc = -ProjectId,
        LastUpdateDateDesc = -LastUpdateDate,
        StatusDateDesc = -StatusDate,
        ProjectManagersDesc = -ProjectManagers,
        ProjectGroupsDesc = -ProjectGroups,
        ProgramDesc = -Program,
        ProjectNameDesc = -ProjectName,
        OriginalBufferDesc = -OriginalBuffer,
        ChainLeftDesc = -ChainLeft,
        OriginalChainDesc = -OriginalChain,
        BufferEndDateDesc = -BufferEndDate,
        ChainDoneDesc = -ChainDone,
        EndpointNameDesc = -EndpointName,
        StatusDesc = -Status
    }
}
