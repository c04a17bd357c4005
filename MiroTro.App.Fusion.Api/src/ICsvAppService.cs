/*
 * Declares string-returning exports. Each takes a requestData string as its last parameter. Some
 * also take a project, task or resource identifier, given as a string.
 */
using System.Threading.Tasks;
using MiroTro.App.Base.Api;

namespace MiroTro.App.Fusion.Api
{
    public interface ICsvAppService : IApplicationService
    {
        Task<string> GetUsers(string requestData);
        Task<string> GetAdminUsers(string requestData);
        Task<string> GetTasks(string requestData);
        Task<string> GetProjects(string requestData);
        /// <summary>
        /// The project is named by id or key, as a string.
        /// </summary>
        Task<string> GetProjectHistory(string projectIdOrKey, string requestData);
        Task<string> GetEndpoints(string requestData);
        /// <summary>
        /// The task-scoped exports for neighbors, history, checklist and impact chain all take
        /// taskIdOrKey first.
        /// </summary>
        Task<string> GetTaskNeighbors(string taskIdOrKey, string requestData);
        Task<string> GetTaskHistory(string taskIdOrKey, string requestData);
        Task<string> GetChecklist(string taskIdOrKey, string requestData);
        Task<string> GetImpactChain(string taskIdOrKey, string requestData);
        /// <summary>
        /// The resource id is passed as a string here.
        /// </summary>
        Task<string> GetResourceDetails(string resourceId, string requestData);
        Task<string> GetResources(string requestData);
        Task<string> GetResourceLoadWeeks(string resourceId, string requestData);
    }
}
