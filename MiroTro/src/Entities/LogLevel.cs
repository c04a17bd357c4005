/*
 * Log levels from None at 0 to Debug at 3.
 */
namespace MiroTro.Entities
{
    public enum LogLevel
    {
        None = 0,
        Error = 1,
        Info = 2,
        Debug = 3
    }
}
