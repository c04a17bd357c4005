/*
 * Calendar kinds: project, project resource, system or user, numbered 1 to 4.
 */
namespace MiroTro.Data.Model.Common.Calendars
{
    public enum CalendarType
    {
        ProjectCalendar = 1,
        ProjectResourceCalendar = 2,
        SystemCalendar = 3,
        UserCalendar = 4
    }
}
