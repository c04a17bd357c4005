/*
 * Fever chart view options: whether to show the variability profile, plus chart type and size.
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public class FeverChartViewSettingsDto
    {
        public bool ShowVariabilityProfile { get; set; }
        public FeverChartType FeverChartType { get; set; }
        public FeverChartSize FeverChartSize { get; set; }
    }
}
