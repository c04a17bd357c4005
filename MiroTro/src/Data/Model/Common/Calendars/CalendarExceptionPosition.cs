/*
 * Zero-based ordinal within a period, from First at 0 to Last at 4.
 */
namespace MiroTro.Data.Model.Common.Calendars
{
    public enum CalendarExceptionPosition : short
    {
        First = 0,
        Second = 1,
        Third = 2,
        Fourth = 3,
        Last = 4
    }
}
