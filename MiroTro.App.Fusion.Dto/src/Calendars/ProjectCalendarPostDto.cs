/*
 * Calendar create request with no members beyond CalendarPostDto's name and copy id.
 */
namespace MiroTro.App.Fusion.Dto.Calendars
{
    public class ProjectCalendarPostDto : CalendarPostDto
    {
    }
}
