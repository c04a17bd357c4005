/*
 * Full calendar view: the details plus owner, the base calendar's details and a CanUpdateCalendar
 * flag.
 */
namespace MiroTro.App.Fusion.Dto.Calendars
{
    public class CalendarDetailsDto : CalendarDetailsBaseDto
    {
        public CalendarOwnerDto Owner { get; set; }
        public CalendarDetailsBaseDto BaseCalendar { get; set; }
        public bool CanUpdateCalendar { get; set; }
    }
}
