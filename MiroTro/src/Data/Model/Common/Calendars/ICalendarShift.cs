/*
 * Contract for five start and finish pairs, one per shift; every bound is a nullable short, so any
 * shift's start or finish may be absent.
 */
namespace MiroTro.Data.Model.Common.Calendars
{
    public interface ICalendarShift
    {
        short? Shift1Finish { get; set; }
        short? Shift1Start { get; set; }
        short? Shift2Finish { get; set; }
        short? Shift2Start { get; set; }
        short? Shift3Finish { get; set; }
        short? Shift3Start { get; set; }
        short? Shift4Finish { get; set; }
        short? Shift4Start { get; set; }
        short? Shift5Finish { get; set; }
        short? Shift5Start { get; set; }
    }
}
