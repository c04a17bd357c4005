/*
 * Fever chart display options for a view, with a shared Default instance.
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public class FeverChartSettingsDto
    {
        /// <summary>
        /// Default hides the chart, uses the small size, shows no trend indicator on status points,
        /// and labels projects by abbreviation and endpoints by Uid. It is one static instance with
        /// settable properties, so a change made through it is seen by every user of Default.
        /// </summary>
        public static FeverChartSettingsDto Default { get; } = new FeverChartSettingsDto
        {
            ShowFeverChart = false,
            FeverChartSize = FeverChartSize.Small,
            ShowTrendIndicatorOnStatusPoint = false,
            StatusPointLabelProjectInfo = StatusPointLabelProjectInfo.Abbreviation,
            StatusPointLabelEndpointInfo = StatusPointLabelEndpointInfo.Uid
        };

        public bool ShowFeverChart { get; set; }
        public FeverChartSize FeverChartSize { get; set; }
        public bool ShowTrendIndicatorOnStatusPoint { get; set; }
        public StatusPointLabelProjectInfo StatusPointLabelProjectInfo { get; set; }
        public StatusPointLabelEndpointInfo StatusPointLabelEndpointInfo { get; set; }
    }
}
