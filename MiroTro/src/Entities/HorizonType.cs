/*
 * Horizon lengths numbered from 0; Default shares value 0 with TwoWeeks.
 */
namespace MiroTro.Entities
{
    public enum HorizonType
    {
        TwoWeeks = 0,
        OneWeek,
        OneMonth,
        TwoMonths,
        ThreeMonths,
        FourMonths,
        SixMonths,
        NineMonths,
        OneYear,
        Default = TwoWeeks
    }
}
