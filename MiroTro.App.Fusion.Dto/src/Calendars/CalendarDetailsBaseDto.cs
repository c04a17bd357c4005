/*
 * Abstract calendar shape that adds a required work week and a required exception list to the
 * calendar summary fields.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Calendars
{
    public abstract class CalendarDetailsBaseDto : CalendarInfoDto
    {
        [Required]
        public CalendarWorkWeekDto WorkWeek { get; set; }

        [Required]
        public List<CalendarExceptionDto> Exceptions { get; set; }
    }
}
