/*
 * Default organization name, plus the allowed name length range from 1 to 128.
 */
namespace MiroTro.Data.Model.Common;

public static class OrganizationConstants
{
    public static string DefaultOrganizationName { get; } = "Default Organization";

    public const int MinOrganizationName = 1;

    public const int MaxOrganizationName = 128;
}
