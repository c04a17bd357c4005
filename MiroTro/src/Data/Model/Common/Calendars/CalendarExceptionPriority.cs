/*
 * Same names and numbers as the calendar exception types, plus DailyRecurrence at 7.
 */
namespace MiroTro.Data.Model.Common.Calendars
{
    public enum CalendarExceptionPriority : short
    {
        Daily = 1,
        YearlyMonthDay = 2,
        YearlyPositional = 3,
        MonthlyMonthDay = 4,
        MonthlyPositional = 5,
        Weekly = 6,
        DailyRecurrence = 7
    }
}
