/*
 * Declares the one call that sends a log entry to the server.
 */
using System.Threading.Tasks;
using MiroTro.App.Base.Dto.Log;

namespace MiroTro.App.Base.Api.Log
{
    public interface ILoggerAppServiceBase : IApplicationService
    {
        Task Log(LogDto logDto);
    }
}
