/*
 * Trend windows valued as their length in days, e.g. OneMonth is 30 and ThreeMonths is 90.
 */
namespace MiroTro.Data.Model.Common.Endpoints
{
    public enum TrendPeriod
    {
        OneDay = 1,
        TwoDays = 2,
        ThreeDays = 3,
        FourDays = 4,
        FiveDays = 5,
        SixDays = 6,
        OneWeek = 7,
        TwoWeeks = 14,
        ThreeWeeks = 21,
        OneMonth = 30,
        TwoMonths = 60,
        ThreeMonths = 90
    }
}
