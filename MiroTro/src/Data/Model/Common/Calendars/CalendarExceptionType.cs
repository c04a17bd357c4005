/*
 * Short-backed recurrence kinds for calendar exceptions, numbered 1 to 6, matching the priority
 * enum's values.
 */
namespace MiroTro.Data.Model.Common.Calendars
{
    public enum CalendarExceptionType: short
    {
        Daily = 1,
        YearlyMonthDay = 2,
        YearlyPositional = 3,
        MonthlyMonthDay = 4,
        MonthlyPositional = 5,
        Weekly = 6
    }
}
