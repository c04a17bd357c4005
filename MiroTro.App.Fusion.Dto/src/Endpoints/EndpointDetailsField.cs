/*
 * Names the optional detail sets an endpoint request can ask for, each described by
 * SwaggerEnumValue text with its required and default flags. Every value here is marked neither
 * required nor included by default, so only the values a caller names apply. Values carry no
 * explicit numbers and run 0 to 9 in declaration order, so inserting one in the middle would shift
 * every later value.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Endpoints
{
    public enum EndpointDetailsField
    {
        [SwaggerEnumValue(
            "This is the endpoint's buffer data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        Buffer,

        [SwaggerEnumValue(
            "This is the endpoint's trend indicator data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        TrendIndicator,

        [SwaggerEnumValue(
            "This is the endpoint's projected finish date",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        ProjectedFinishDate,

        /// <summary>
        /// Tagged SwaggerValueVersion.V2_0, as is BufferVariabilityProfilePoints; the other values
        /// carry no version attribute.
        /// </summary>
        [SwaggerEnumValue(
            "This is the endpoint's project",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        Project,

        /// <summary>
        /// BufferVersions (4) is separate from BufferVersion (5) below, which is the one described
        /// as feeding the endpoint view filter.
        /// </summary>
        [SwaggerEnumValue(
            "This is the endpoint's buffer version",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        BufferVersions,

        [SwaggerEnumValue(
            "This is the endpoint's buffer version for the endpoint view filter",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        BufferVersion,

        [SwaggerEnumValue(
            "This is the endpoint's buffer variability profile for the endpoint view filter",
            "Required flag: Do not include",
            "Default flag: Do not include"),
            SwaggerValueVersion(SwaggerValueVersion.V2_0)]
        BufferVariabilityProfilePoints,

        [SwaggerEnumValue(
            "This is the endpoint's latest status point for the endpoint view filter",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        LatestStatusPoint,

        [SwaggerEnumValue(
            "This is the endpoint's criticality ratio data",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        CriticalityRatio,

        [SwaggerEnumValue(
            "This is the critical task definition for the endpoint's project",
            "Required flag: Do not include",
            "Default flag: Do not include")]
        CriticalTaskDefinition
    }
}
