/*
 * Buffer states with implicit values 0 to 4; Unbuffered comes first and is the default.
 */
namespace MiroTro.Entities
{
    public enum BufferStatus
    {
        Unbuffered,
        Red,
        Yellow,
        Green,
        Completed
    }
}
