/*
 * Two fever chart kinds: StandardChart (0) and TimeChart (1).
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public enum FeverChartType
    {
        StandardChart,
        TimeChart
    }
}
