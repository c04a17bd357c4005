/*
 * String length limit shared by the Fusion DTOs.
 */
namespace MiroTro.App.Fusion.Dto
{
    public static class SharedMaxStringLength
    {
        public const int Name100Length = 100;
    }
}
