/*
 * Full work week: it overrides all seven virtual day-shift properties of the patch shape only to
 * add Required, so a complete week must give a shift for every day while a patch may leave days
 * null.
 */
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Calendars
{
    public class CalendarWorkWeekDto : CalendarWorkWeekPatchDto
    {
        [Required]
        public override CalendarShiftDto SunShift { get; set; }

        [Required]
        public override CalendarShiftDto MonShift { get; set; }

        [Required]
        public override CalendarShiftDto TueShift { get; set; }

        [Required]
        public override CalendarShiftDto WedShift { get; set; }

        [Required]
        public override CalendarShiftDto ThuShift { get; set; }

        [Required]
        public override CalendarShiftDto FriShift { get; set; }

        [Required]
        public override CalendarShiftDto SatShift { get; set; }
    }
}
