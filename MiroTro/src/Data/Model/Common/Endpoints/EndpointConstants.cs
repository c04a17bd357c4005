/*
 * Trend defaults: a one-week period, valued 7, and threshold 1.
 */
namespace MiroTro.Data.Model.Common.Endpoints
{
    public static class EndpointConstants
    {
        public const TrendPeriod DefaultTrendPeriodDays = TrendPeriod.OneWeek;
        public const int DefaultTrendThreshold = 1;
    }
}
