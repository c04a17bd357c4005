/*
 * API key lifetimes valued as their number of months, e.g. EighteenMonths is 18.
 */
namespace MiroTro.Data.Model.Common.FusionApiKey
{
    public enum FusionApiKeyExpiration
    {
        OneMonth = 1,
        ThreeMonths = 3,
        SixMonths = 6,
        NineMonths = 9,
        TwelveMonths = 12,
        EighteenMonths = 18,
        TwentyFourMonths = 24,
        ThirtySixMonths = 36
    }
}
