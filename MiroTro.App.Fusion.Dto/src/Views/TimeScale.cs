/*
 * Names three time scales, Week, Month and Quarter, numbered 0 to 2.
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public enum TimeScale
    {
        Week = 0,
        Month = 1,
        Quarter = 2,
    }
}
