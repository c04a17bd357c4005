/*
 * Bounds and defaults for duration conversion settings, unit amounts and a default ratio.
 */
namespace MiroTro.Data.Model.Common
{
    public static class DurationOptionsConstants
    {
        public const int MinMinutesPerDay = 1;
        /// <summary>
        /// 1440 is 24 hours of 60 minutes; the weekly maximum, 10080, is 1440 times 7.
        /// </summary>
        public const int MaxMinutesPerDay = 1440;
        public const int MinMinutesPerWeek = 1;
        public const int MaxMinutesPerWeek = 10080;
        public const int MinDaysPerMonth = 1;
        public const int MaxDaysPerMonth = 100;
        public const int DaysPerMonthDefault = 30;
        /// <summary>
        /// The per-day and per-week defaults equal their maximums, while days per month default to
        /// 30 and working days to 22.
        /// </summary>
        public const int MinutesPerDayDefault = 1440;
        public const int MinutesPerWeekDefault = 10080;
        public const int WorkingDaysInMonthDefault = 22;
        public const int DaysInWeekDefault = 7;
        public const int MinutesPerHourDefault = 60;
        public const double MinUnits = 0.01;
        public const double MaxUnits = 9999;
        public const double DefaultRatio = 2;

    }
}
