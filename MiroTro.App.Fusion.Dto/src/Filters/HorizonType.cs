/*
 * Horizon lengths from one day to three years, numbered 0 to 15 in ascending length.
 */
namespace MiroTro.App.Fusion.Dto.Filters
{
    public enum HorizonType
    {
        OneDay,
        TwoDays,
        ThreeDays,
        FourDays,
        OneWeek,
        TwoWeeks,
        ThreeWeeks,
        OneMonth,
        TwoMonths,
        ThreeMonths,
        FourMonths,
        SixMonths,
        NineMonths,
        OneYear,
        TwoYears,
        ThreeYears
    }
}
