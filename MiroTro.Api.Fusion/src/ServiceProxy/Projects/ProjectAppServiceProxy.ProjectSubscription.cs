/*
 * Adds or removes a project subscription through one path, {Root}/{projectIdOrKey}/subscribe,
 * using POST to add and DELETE to remove.
 */
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;

namespace MiroTro.Api.Fusion.ServiceProxy.Projects
{
    public partial class ProjectAppServiceProxy
    {
        public Task SubscribeProject(string projectIdOrKey)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/{projectIdOrKey}/subscribe");
        }

        public Task UnsubscribeProject(string projectIdOrKey)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/{projectIdOrKey}/subscribe");
        }
    }
}
