namespace MiroTro.Api.Base
{
    /// <summary>
    /// This client library's version, sent to the server with every request.
    /// </summary>
    public static class AppVersion
    {
        public static string Version { get; } = typeof(AppVersion).Assembly.GetName().Version?.ToString();
    }
}
