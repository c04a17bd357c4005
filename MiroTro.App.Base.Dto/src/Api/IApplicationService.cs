namespace MiroTro.App.Base.Api
{
    /// <summary>
    /// Marks a service interface whose calls a web API client routes to the server.
    /// </summary>
    public interface IApplicationService
    {
    }
}
