/*
 * Builds relative request paths for CSV exports and passes each to the injected CsvWebApiClient,
 * returning the response as raw CSV text. Each method joins a resource root with optional sub-path
 * segments and then appends the caller's requestData after a "?" exactly as given. The roots are
 * read from the static Root of the matching JSON proxy, so the CSV routes follow any change there.
 * The class holds no state besides the client, so calls are independent and need no order.
 */
namespace MiroTro.Api.Fusion.ServiceProxy
{
    using System.Threading.Tasks;
    using MiroTro.App.Fusion.Api;
    using MiroTro.Api.Fusion.ServiceProxy.Projects;
    using MiroTro.Api.Fusion.ServiceProxy.Admin.User;
    using MiroTro.Api.Fusion.ServiceProxy.Endpoints;
    using MiroTro.Api.Fusion.ServiceProxy.Resources;
    using MiroTro.Api.Fusion.ServiceProxy.Users;
    using MiroTro.Api.Fusion.ServiceProxy.Tasks;
    using MiroTro.Data.Model.Common;

    internal class CsvAppServiceProxy : ICsvAppService
    {
        /// <summary>
        /// These static initializers run once and copy each JSON proxy's root, so CSV and JSON
        /// requests for a resource share one route prefix.
        /// </summary>
        private static string TasksRoot { get; } = TaskAppServiceProxy.Root;
        private static string ProjectsRoot { get; } = ProjectAppServiceProxy.Root;
        private static string UsersRoot { get; } = UserAppServiceProxy.Root;
        private static string EndpointsRoot { get; } = EndpointAppServiceProxy.Root;
        private static string AdminUsersRoot { get; } = AdminUserAppServiceProxy.Root;
        private static string ResourcesRoot { get; } = ResourceAppServiceProxy.Root;

        private readonly CsvWebApiClient _client;

        internal CsvAppServiceProxy(CsvWebApiClient client)
        {
            this._client = client;
        }

        public Task<string> GetTasks(string requestData)
        {
            // requestData is appended verbatim and not encoded, so it must already be a query
            // string; for example "page=2" gives "{TasksRoot}?page=2", and an empty value leaves a
            // trailing "?".
            return _client.GetCsv($"{TasksRoot}?{requestData}");
        }

        public Task<string> GetProjects(string requestData)
        {
            return _client.GetCsv($"{ProjectsRoot}?{requestData}");
        }

        public Task<string> GetProjectHistory(string projectIdOrKey, string requestData)
        {
            // The id or key goes into the path as a bare segment with no escaping, giving
            // "{ProjectsRoot}/{id}/history?{requestData}".
            return _client.GetCsv($"{ProjectsRoot}/{projectIdOrKey}/history?{requestData}");
        }

        public Task<string> GetUsers(string requestData)
        {
            return _client.GetCsv($"{UsersRoot}?{requestData}");
        }

        public Task<string> GetAdminUsers(string requestData)
        {
            return _client.GetCsv($"{AdminUsersRoot}?{requestData}");
        }

        public Task<string> GetEndpoints(string requestData)
        {
            return _client.GetCsv($"{EndpointsRoot}?{requestData}");
        }

        public Task<string> GetTaskNeighbors(string taskIdOrKey, string requestData)
        {
            // Task sub-resources all use the pattern
            // "{TasksRoot}/{idOrKey}/{segment}?{requestData}"; only the literal segment differs
            // between this method and the next three.
            return _client.GetCsv($"{TasksRoot}/{taskIdOrKey}/linked-tasks?{requestData}");
        }

        public Task<string> GetImpactChain(string taskIdOrKey, string requestData)
        {
            return _client.GetCsv($"{TasksRoot}/{taskIdOrKey}/impact-chain?{requestData}");
        }

        public Task<string> GetTaskHistory(string taskIdOrKey, string requestData)
        {
            return _client.GetCsv($"{TasksRoot}/{taskIdOrKey}/history?{requestData}");
        }

        public Task<string> GetChecklist(string taskIdOrKey, string requestData)
        {
            return _client.GetCsv($"{TasksRoot}/{taskIdOrKey}/checklist?{requestData}");
        }

        public Task<string> GetResourceDetails(string resourceId, string requestData)
        {
            return _client.GetCsv($"{ResourcesRoot}/{resourceId}?{requestData}");
        }

        public Task<string> GetResources(string requestData)
        {
            return _client.GetCsv($"{ResourcesRoot}?{requestData}");
        }

        /// <summary>
        /// The id comes after the literal "load-weeks" segment, as in the JSON proxy's route.
        /// </summary>
        public Task<string> GetResourceLoadWeeks(string resourceId, string requestData)
        {
            return _client.GetCsv($"{ResourcesRoot}/load-weeks/{resourceId}?{requestData}");
        }
    }
}
