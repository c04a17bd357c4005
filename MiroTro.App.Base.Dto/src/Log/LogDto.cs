/*
 * Log entry with a level, a message and the application version. Levels run from Information up to
 * Fatal.
 */
namespace MiroTro.App.Base.Dto.Log;

public class LogDto
{
    public LogLevel Level { get; set; }
    public string Message { get; set; }
    public string ApplicationVersion { get; set; }
}

public enum LogLevel
{
    Information,
    Warning,
    Error,
    Fatal
}
