/*
 * Thumbnail sizes whose values, 150 through 1200, double at each step.
 */
namespace MiroTro.Data.Model.Common.Attachments
{
    public enum ThumbnailSize
    {
        Small = 150,
        Medium = 300,
        Large = 600,
        ExtraLarge = 1200,
    }
}
