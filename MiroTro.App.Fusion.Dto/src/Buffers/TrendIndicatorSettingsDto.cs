namespace MiroTro.App.Fusion.Dto.Buffers
{
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Base.Dto.Attributes;
    using MiroTro.Data.Model.Common.Endpoints;

    /// <summary>TrendIndicatorSettingsDto class.</summary>
    public class TrendIndicatorSettingsDto
    {
        /// <summary>
        /// Built once at type load; it is a shared mutable instance, so callers that change it
        /// change every later reader.
        /// </summary>
        public static TrendIndicatorSettingsDto Default { get; } = Create();

        /// <summary>Gets or sets the PeriodDays.</summary>
        public TrendPeriod PeriodDays
        {
            get;
            set;
        }

        /// <summary>Gets or sets the ThresholdPercent.</summary>
        [Range(1, 20)]
        public int ThresholdPercent
        {
            get;
            set;
        }

        /// <summary>
        /// Null arguments fall back to OneWeek and a threshold of 1; a passed threshold is not
        /// checked against the range here.
        /// </summary>
        public static TrendIndicatorSettingsDto Create(TrendPeriod? trendDays = null, int? trendThreshold = null)
        {
            return new TrendIndicatorSettingsDto()
            {
                PeriodDays = trendDays ?? EndpointConstants.DefaultTrendPeriodDays,
                ThresholdPercent = trendThreshold ?? EndpointConstants.DefaultTrendThreshold,
            };
        }
    }
}
