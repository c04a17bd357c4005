/*
 * Endpoint view columns, numbered 0 to 26 in declaration order. Trend (1), BufferUsed (4) and
 * BufferLeft (9) have no EndpointViewSort key, which leaves 2, 5 and 10 unused where their shifted
 * numbers would fall.
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public enum EndpointViewColumnType
    {
        Status,
        Trend,
        EndpointName,
        ChainDone,
        BufferUsed,
        BufferEndDate,
        OriginalChain,
        ChainLeft,
        OriginalBuffer,
        BufferLeft,
        ProjectName,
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
        EndpointProjectedFinishDate,
        LandingZoneStartDate,
        LandingZoneFinishDate
    }
}
