/*
 * Forwards log entries to the web API client, which resolves the endpoint from this proxy and the
 * name Log and posts the entry as JSON.
 */
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Api.Log;
using MiroTro.App.Base.Dto.Log;

namespace MiroTro.Api.Base.ServiceProxy
{
    public abstract class LoggerAppServiceProxyBase : ILoggerAppServiceBase
    {
        public LoggerAppServiceProxyBase(IWebApiClient client)
        {
            this.Client = client;
        }

        protected IWebApiClient Client { get; }

        public Task Log(LogDto logDto)
            => this.Client.Send(this, logDto, nameof(this.Log));
    }
}
