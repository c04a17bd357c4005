/*
 * Three load colour schemes pinned at 1 to 3; 0 matches none.
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public enum LoadColorScheme
    {
        FusionBlue = 1,
        Virdis = 2,
        Magma = 3
    }
}
