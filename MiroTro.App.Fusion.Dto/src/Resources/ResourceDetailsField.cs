/*
 * Names the optional detail sets a resource request can ask for, each described by
 * SwaggerEnumValue text with its flags. Values are implicit, 0 to 9 in declaration order, and
 * every value is marked not required.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Resources
{
    [SwaggerIncludeType]
    public enum ResourceDetailsField
    {
        [SwaggerEnumValue(
            "This is the resource's resource manager data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        ResourceManagers,

        [SwaggerEnumValue(
            "This is the resource's resource group data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        ResourceGroups,

        [SwaggerEnumValue(
            "This is the resource's parent resource data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        ParentResource,

        [SwaggerEnumValue(
            "This is the resource's general resource and project-specific availabilities data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        Availabilities,

        /// <summary>
        /// Calendar (4) is the one value whose default flag is Include.
        /// </summary>
        [SwaggerEnumValue(
            "This is the resource's calendar data",
            "Required flag: Do not include",
            "Default flag: Include")]
        Calendar,

        [SwaggerEnumValue(
            "This is the resource's child resource data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        ChildResources,

        /// <summary>
        /// TaskCounts (6) and the three load values after it are the values tagged V2_0.
        /// </summary>
        [SwaggerEnumValue(
            "This is the resource's task counts data (TaskCount, PendingTaskCount, and CriticalTaskCount)",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        TaskCounts,

        /// <summary>
        /// ResourceLoad, ResourceLoadWeeks and ResourceLoadWeeksByProject are separate flags, 7 to
        /// 9, so overall, weekly and per-project load are each chosen on their own.
        /// </summary>
        [SwaggerEnumValue(
            "This is the resource's resource load data",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        ResourceLoad,

        [SwaggerEnumValue(
            "This is the resource's resource period load data by week",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        ResourceLoadWeeks,

        [SwaggerEnumValue(
            "This is the resource's resource period load data by week by project",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        ResourceLoadWeeksByProject
    }
}
