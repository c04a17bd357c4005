/*
 * Two fever chart sizes: Small (0) and Large (1).
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public enum FeverChartSize
    {
        Small,
        Large
    }
}
