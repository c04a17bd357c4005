/*
 * Sensitivity steps numbered 0 to 10 by position, not by length of time.
 */
namespace MiroTro.Entities
{
    public enum ImpactChainSensitivity
    {
        None = 0,
        OneDay = 1,
        TwoDays,
        ThreeDays,
        FourDays,
        OneWeek,
        TwoWeeks,
        ThreeWeeks,
        FourWeeks,
        Minimum,
        Infinite
    }
}
