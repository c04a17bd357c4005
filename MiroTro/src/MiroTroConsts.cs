/*
 * Application-wide limits, defaults and date bounds. Const members are compiled into their
 * callers, while the static properties are read at run time.
 */
using System;

namespace MiroTro;

public class MiroTroConsts
{
    public static string LocalizationSourceName { get; } = "MiroTro";

    public const int MaxSortCount = 3;
    public const int PageMaxResultCount = 3000;
    public const int PageMaxResultCount100 = 100;
    public const int DefaultMaxResultCount = 10;

    public static int DefaultTenantId { get; } = 1;

    public static int WrongPasswordLimit { get; } = 5;

    public static int MaxGroupNameLength { get; } = 255;

    public static int MinGroupNameLength { get; } = 1;

    public const int MaxCompanyLogoPixelsSize = 256;

    public static int MaxPasswordAgeDoNotExpire { get; } = 0;

    public const int EmailMaxLength = 255;

    public const int StripeIdMaxLength = 512;
    public const int SalesforceUrlMaxLength = 4_000;

    /// <summary>
    /// Expression-bodied, so it returns TimeZoneInfo.Utc on each access rather than storing a copy.
    /// </summary>
    public static TimeZoneInfo DefaultTimeZone => TimeZoneInfo.Utc;

    public static int UnauthorizedRequestOnPremiseHttpStatusCode { get; } = 460;

    /// <summary>
    /// Both bounds fall at midnight with DateTimeKind.Unspecified, so any later time on the maximum
    /// day compares greater than MsProjectMaxDate.
    /// </summary>
    public static DateTime MsProjectMaxDate { get; } = new DateTime(2149, 12, 31);

    public static DateTime MsProjectMinDate { get; } = new DateTime(1984, 1, 1);
}
