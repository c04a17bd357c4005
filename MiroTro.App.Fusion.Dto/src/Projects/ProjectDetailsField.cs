/*
 * Names the optional detail sets a project request can ask for, each mostly described by
 * SwaggerEnumValue text giving its required and default flags, with SwaggerValueVersion tagging
 * some as V2_0 or V2_5. Values are implicit except where pinned, and the pinned numbers leave 10,
 * 16 and 21 unused, so each pinned value fixes the numbers of those that follow it.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Projects
{
    public enum ProjectDetailsField
    {
        /// <summary>
        /// ProjectManagers starts at 0; of the first five values, Notes and LastUpdateInfo have
        /// Include as their default flag.
        /// </summary>
        [SwaggerEnumValue(
            "This is the project's project manager data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        ProjectManagers,

        [SwaggerEnumValue(
            "This is the project's project group data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        ProjectGroups,

        [SwaggerEnumValue(
            "This is the project's notes data",
            "Required flag: Do not include",
            "Default flag: Include")]
        Notes,

        [SwaggerEnumValue(
            "This is the project's program data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        Program,

        [SwaggerEnumValue(
            "This is the project's last update info data",
            "Required flag: Do not include",
            "Default flag: Include")]
        LastUpdateInfo,

        /// <summary>
        /// CredibilityProfile (5) carries no SwaggerEnumValue text, so it has no described flags.
        /// </summary>
        CredibilityProfile,

        [SwaggerEnumValue(
            "This is the project's priority endpoint",
            "Required flag: Do not include",
            "Default flag: Include")]
        PriorityEndpoint,

        /// <summary>
        /// Count values from here, BufferedEndpointsCount (7) onward, are marked required Include
        /// but default to not included.
        /// </summary>
        [SwaggerEnumValue(
            "This is the project's total buffered endpoints count",
            "Required flag: Include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        BufferedEndpointsCount,

        [SwaggerEnumValue(
            "This is the project's total unbuffered endpoints count",
            "Required flag: Include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        UnbufferedEndpointsCount,

        /// <summary>
        /// TotalTaskCount is 9; the next value is pinned at 11, so 10 is unused.
        /// </summary>
        [SwaggerEnumValue(
            "This is the project's total task count data",
            "Required flag: Include",
            "Default flag: Do not include")]
        TotalTaskCount,

        /// <summary>
        /// Pinned at 11; PendingDurationChangeTaskCount through RecentUpdateTaskCount follow as 12
        /// to 15.
        /// </summary>
        [SwaggerEnumValue(
            "This is the project's total eligible task count",
            "Required flag: Include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        EligibleTaskCount = 11,

        [SwaggerEnumValue(
            "This is the project's total pending schedule task count",
            "Required flag: Include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        PendingDurationChangeTaskCount,

        [SwaggerEnumValue(
            "This is the project's total need to update task count",
            "Required flag: Include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        NeedingUpdateTaskCount,

        [SwaggerEnumValue(
            "This is the project's total critical task count",
            "Required flag: Include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        CriticalTaskCount,

        [SwaggerEnumValue(
            "This is the project's total recent update task count",
            "Required flag: Include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        RecentUpdateTaskCount,

        /// <summary>
        /// Pinned at 17, leaving 16 unused; CredibilityScore is pinned at 18, which equals the
        /// implicit value it would get anyway.
        /// </summary>
        [SwaggerEnumValue(
            "This is the project's project reference data (for templates only)",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        ProjectReferences = 17,

        /// <summary>
        /// CredibilityScore (18) and SelectedCustomFieldIds (19) carry no SwaggerEnumValue text.
        /// </summary>
        CredibilityScore = 18,
        SelectedCustomFieldIds,

        /// <summary>
        /// SummaryTaskCount is 20; LatestStatusPoint is pinned at 22 next, so 21 is unused.
        /// </summary>
        [SwaggerEnumValue(
            "This is the project's total summary task count data",
            "Required flag: Include",
            "Default flag: Do not include")]
        SummaryTaskCount,

        /// <summary>
        /// Pinned at 22; BacklogTaskCount through Calendar follow as 23 to 28.
        /// </summary>
        [SwaggerEnumValue(
            "This is the project's latest psat for the project view filter",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        LatestStatusPoint = 22,

        [SwaggerEnumValue(
            "This is the project's total backlog task count data",
            "Required flag: Include",
            "Default flag: Do not include")]
        BacklogTaskCount,

        [SwaggerEnumValue(
            "This is the project's scheduling options data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        SchedulingOptions,

        [SwaggerEnumValue(
            "This is the user's last subscription state for this project data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        IsSubscribedToNotifications,

        /// <summary>
        /// Description, Attachments and Calendar are tagged V2_5, while the earlier versioned
        /// values are tagged V2_0.
        /// </summary>
        [SwaggerEnumValue(
            "This is the project's description data",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_5)]
        Description,

        [SwaggerEnumValue(
            "This is the project's attachments data",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_5)]
        Attachments,
        
        /// <summary>
        /// Calendar is 28 and, unlike Description and Attachments, has Include as its default flag.
        /// </summary>
        [SwaggerEnumValue(
            "This is the project's calendar data",
            "Required flag: Do not include",
            "Default flag: Include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_5)]
        Calendar
    }
}
