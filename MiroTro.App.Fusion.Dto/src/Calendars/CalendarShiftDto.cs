/*
 * Implements ICalendarShift with up to five start and finish pairs as nullable shorts plus an
 * IsBaseShift flag; the properties are listed finish-first, and each pair is matched by its
 * number.
 */
using MiroTro.Data.Model.Common.Calendars;

namespace MiroTro.App.Fusion.Dto.Calendars
{
    public class CalendarShiftDto : ICalendarShift
    {
        public short? Shift1Finish { get; set; }
        public short? Shift1Start { get; set; }
        public short? Shift2Finish { get; set; }
        public short? Shift2Start { get; set; }
        public short? Shift3Finish { get; set; }
        public short? Shift3Start { get; set; }
        public short? Shift4Finish { get; set; }
        public short? Shift4Start { get; set; }
        public short? Shift5Finish { get; set; }
        public short? Shift5Start { get; set; }
        public bool IsBaseShift { get; set; }
    }
}
