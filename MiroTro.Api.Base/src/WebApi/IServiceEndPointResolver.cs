/*
 * Declares how a service instance and a method name map to a request path.
 */
using MiroTro.App.Base.Api;

namespace MiroTro.Api.Base.WebApi
{
    public interface IServiceEndPointResolver
    {
        string Resolve<TService>(TService service, string methodName)
            where TService : IApplicationService;
    }
}
