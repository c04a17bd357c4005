/*
 * Short-sized clock format: 24-hour at 0, 12-hour at 1.
 */
namespace MiroTro.Entities
{
    public enum TimeFormat : short
    {
        Hour24 = 0,
        Hour12 = 1
    }
}
