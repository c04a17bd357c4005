/*
 * Calendar defaults and limits: the standard name, name lengths 1 to 50, exception names up to
 * 127, and a 365-day exception load period.
 */
namespace MiroTro.Data.Model.Common.Resources
{
    public class CalendarConstants
    {
        public const string StandardCalendarName = "Standard";
        public const int MinNameLength = 1;
        public const int MaxCalendarNameLength = 50;
        public const int MaxExceptionNameLength = 127;
        public const int MaxLoadExceptionsPeriodInDays = 365;
    }
}
