/*
 * Classifies DurationFormat values along three independent axes: elapsed or not, estimated or not,
 * and time unit. It also supplies a default format and checks whether a nullable format is allowed
 * for task durations. Each classifier is a switch whose default branch returns false or
 * DurationUnit.None, so undefined values never count as elapsed, estimated or unit-bearing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiroTro.Entities;

public static class DurationFormatExtensions
{
    /// <summary>
    /// Ignores the receiver and always returns Days.
    /// </summary>
    public static DurationFormat GetDefaultValue(this DurationFormat c) =>
        DurationFormat.Days; // set default value

    /// <summary>
    /// Maps each format to its elapsed flag and counts distinct flags. Two groups means both kinds
    /// are present; for example {Days, ElapsedHours} gives {false, true}, so the result is true.
    /// Empty or uniform input yields at most one group and returns false, while a null sequence
    /// throws from Select.
    /// </summary>
    public static bool HasMixOfElapsedAndNonElapsedDurations(this IEnumerable<DurationFormat> formats)
    {
        return formats.Select(c => c.IsElapsed()).GroupBy(c => c).Count() > 1;
    }

    public static bool IsElapsed(this DurationFormat format)
    {
        // The non-elapsed cases are listed only for readability. They share the default branch, so
        // None and undefined values also return false.
        switch (format)
        {
            // elapsed
            case DurationFormat.ElapsedMinutes:
            case DurationFormat.ElapsedHours:
            case DurationFormat.ElapsedDays:
            case DurationFormat.ElapsedWeeks:
            case DurationFormat.ElapsedMonths:
            case DurationFormat.ElapsedPercent:

            // elapsed estimated
            case DurationFormat.ElapsedMinutesEstimated:
            case DurationFormat.ElapsedHoursEstimated:
            case DurationFormat.ElapsedDaysEstimated:
            case DurationFormat.ElapsedWeeksEstimated:
            case DurationFormat.ElapsedMonthsEstimated:
            case DurationFormat.ElapsedPercentEstimated:
            {
                return true;
            }

            // non-elapsed
            case DurationFormat.Minutes:
            case DurationFormat.Hours:
            case DurationFormat.Days:
            case DurationFormat.Weeks:
            case DurationFormat.Months:
            case DurationFormat.Percent:

            // non-elapsed estimated
            case DurationFormat.MinutesEstimated:
            case DurationFormat.HoursEstimated:
            case DurationFormat.DaysEstimated:
            case DurationFormat.WeeksEstimated:
            case DurationFormat.MonthsEstimated:
            case DurationFormat.PercentEstimated:
            default:
            {
                return false;
            }
        }
    }

    public static bool IsEstimated(this DurationFormat format)
    {
        // Exactly the twelve Estimated variants, elapsed or not, return true; the elapsed flag
        // plays no part here.
        switch (format)
        {
            case DurationFormat.MinutesEstimated:
            case DurationFormat.HoursEstimated:
            case DurationFormat.DaysEstimated:
            case DurationFormat.WeeksEstimated:
            case DurationFormat.MonthsEstimated:
            case DurationFormat.PercentEstimated:

            case DurationFormat.ElapsedMinutesEstimated:
            case DurationFormat.ElapsedHoursEstimated:
            case DurationFormat.ElapsedDaysEstimated:
            case DurationFormat.ElapsedWeeksEstimated:
            case DurationFormat.ElapsedMonthsEstimated:
            case DurationFormat.ElapsedPercentEstimated:
            {
                return true;
            }
            default:
            {
                return false;
            }
        }
    }

    public static DurationUnit GetUnit(this DurationFormat format)
    {
        // Elapsed and estimated variants share a unit with their plain form. Percent variants,
        // None and undefined values fall to default and return DurationUnit.None.
        switch (format)
        {
            case DurationFormat.Minutes:
            case DurationFormat.ElapsedMinutes:
            case DurationFormat.MinutesEstimated:
            case DurationFormat.ElapsedMinutesEstimated:
                return DurationUnit.Minutes;

            case DurationFormat.Hours:
            case DurationFormat.ElapsedHours:
            case DurationFormat.HoursEstimated:
            case DurationFormat.ElapsedHoursEstimated:
                return DurationUnit.Hours;

            case DurationFormat.Days:
            case DurationFormat.ElapsedDays:
            case DurationFormat.DaysEstimated:
            case DurationFormat.ElapsedDaysEstimated:
                return DurationUnit.Days;

            case DurationFormat.Weeks:
            case DurationFormat.ElapsedWeeks:
            case DurationFormat.WeeksEstimated:
            case DurationFormat.ElapsedWeeksEstimated:
                return DurationUnit.Weeks;

            case DurationFormat.Months:
            case DurationFormat.ElapsedMonths:
            case DurationFormat.MonthsEstimated:
            case DurationFormat.ElapsedMonthsEstimated:
                return DurationUnit.Months;

            default:
                return DurationUnit.None;
        }
    }

    public static bool IsTaskDurationValid(this DurationFormat? format)
    {
        // Rejects undefined values, None and all four percent variants; for example ElapsedDays
        // passes and ElapsedPercent fails. For null, IsDefined tests the enum's zero value, and
        // every lifted != comparison is true for null. The null result therefore depends on
        // whether zero is a defined member.
        return Enum.IsDefined(typeof(DurationFormat), format ?? default) &&
               format != DurationFormat.None &&
               format != DurationFormat.Percent &&
               format != DurationFormat.PercentEstimated &&
               format != DurationFormat.ElapsedPercent &&
               format != DurationFormat.ElapsedPercentEstimated;
    }
}
