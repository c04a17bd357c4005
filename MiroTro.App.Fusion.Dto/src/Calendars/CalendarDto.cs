/*
 * Calendar entity that adds nothing to EntityDto; CalendarInfoDto and the details types build on
 * it.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Calendars
{
    public class CalendarDto : EntityDto
    {
    }
}
