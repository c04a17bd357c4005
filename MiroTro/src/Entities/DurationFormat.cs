/*
 * Duration formats with gaps in the numbering: each implicit member is one above the member before
 * it, and each Estimated member equals its plain member plus 32, for example Minutes 3 →
 * MinutesEstimated 35 and Percent 19 → PercentEstimated 51.
 */
namespace MiroTro.Entities
{
    public enum DurationFormat
    {
        None = 0,
        Minutes = 3,
        ElapsedMinutes,
        Hours,
        ElapsedHours,
        Days,
        ElapsedDays,
        Weeks,
        ElapsedWeeks,
        Months,
        ElapsedMonths,
        Percent = 19,
        ElapsedPercent,

        MinutesEstimated = 35,
        ElapsedMinutesEstimated,
        HoursEstimated,
        ElapsedHoursEstimated,
        DaysEstimated,
        ElapsedDaysEstimated,
        WeeksEstimated,
        ElapsedWeeksEstimated,
        MonthsEstimated,
        ElapsedMonthsEstimated,
        PercentEstimated = 51,
        ElapsedPercentEstimated
    }
}
