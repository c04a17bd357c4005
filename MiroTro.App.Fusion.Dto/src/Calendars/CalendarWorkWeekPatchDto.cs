/*
 * One shift set per weekday, Sunday first; each property is virtual so CalendarWorkWeekDto can
 * require all seven while this patch shape leaves them optional.
 */
namespace MiroTro.App.Fusion.Dto.Calendars
{
    public class CalendarWorkWeekPatchDto
    {
        public virtual CalendarShiftDto SunShift { get; set; }
        public virtual CalendarShiftDto MonShift { get; set; }
        public virtual CalendarShiftDto TueShift { get; set; }
        public virtual CalendarShiftDto WedShift { get; set; }
        public virtual CalendarShiftDto ThuShift { get; set; }
        public virtual CalendarShiftDto FriShift { get; set; }
        public virtual CalendarShiftDto SatShift { get; set; }
    }
}
