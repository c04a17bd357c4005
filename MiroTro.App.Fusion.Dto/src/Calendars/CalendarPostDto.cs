/*
 * Abstract create request holding a trimmed name of 1 to Name50Length characters and an optional
 * id of a calendar to copy.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using static MiroTro.App.Base.Dto.SharedMaxStringLength;

namespace MiroTro.App.Fusion.Dto.Calendars
{
    public abstract class CalendarPostDto
    {
        [ProjectName]
        [TrimString]
        [StringLength(Name50Length, MinimumLength = 1)]
        public string Name { get; set; }
        public int? CopyCalendarId { get; set; }
    }
}
