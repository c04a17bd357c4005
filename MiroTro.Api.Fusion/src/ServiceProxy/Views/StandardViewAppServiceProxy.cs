/*
 * Implements IStandardViewAppService as a thin HTTP proxy: every call becomes one request through
 * the injected IWebApiClient to a fixed route under Root. Each saved view has three methods. Get
 * sends GET and returns the client's task typed with that view's settings DTO. Update sends PUT
 * with the caller's DTO as the third argument to Send. Delete sends DELETE with no body. The only
 * state is the client; the methods are independent, and no call order is required.
 */
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Api.Views;
using MiroTro.App.Fusion.Dto.Views;

namespace MiroTro.Api.Fusion.ServiceProxy.Views
{
    /// <summary>
    /// Holds no per-view state or cache, so every call reaches the server again, and two Gets in a
    /// row issue two requests.
    /// </summary>
    public class StandardViewAppServiceProxy : IStandardViewAppService
    {
        /// <summary>
        /// Shared by every method; the proxy never disposes it, so its lifetime belongs to whoever
        /// supplied it.
        /// </summary>
        private readonly IWebApiClient _client;

        /// <summary>
        /// The client is stored without a null check, so a null argument only fails, with a
        /// NullReferenceException, on the first method call.
        /// </summary>
        public StandardViewAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Static and relative, with no leading slash; each method appends a segment that starts
        /// with "/", so Root + "/my-tasks" yields "api/v1/standard-views/my-tasks".
        /// </summary>
        private static string Root { get; } = "api/v1/standard-views";

        /// <summary>
        /// Returns the task from Send directly instead of awaiting it, so results and faults reach
        /// the caller exactly as the client produces them.
        /// </summary>
        public Task<TaskViewSettingsDto> GetMyTasksView()
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Get, Root + "/my-tasks");
        }

        /// <summary>
        /// Send returns a typed task, but since Task&lt;T&gt; derives from Task, it is returned as
        /// a plain Task and callers cannot read any response value.
        /// </summary>
        public Task UpdateMyTasksView(TaskViewSettingsDto request)
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Put, Root + "/my-tasks", request);
        }

        /// <summary>
        /// Sends no body; the type argument only satisfies Send's generic signature, because the
        /// result is exposed as a plain Task.
        /// </summary>
        public Task DeleteMyTasksView()
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Delete, Root + "/my-tasks");
        }

        /// <summary>
        /// Impact-chain settings have their own DTO, unlike several other views here that share
        /// TaskViewSettingsDto.
        /// </summary>
        public Task<ImpactChainViewSettingsDto> GetImpactChainView()
        {
            return _client.Send<ImpactChainViewSettingsDto>(HttpMethodType.Get, Root + "/impact-chain");
        }

        public Task UpdateImpactChainView(ImpactChainViewSettingsDto request)
        {
            return _client.Send<ImpactChainViewSettingsDto>(HttpMethodType.Put, Root + "/impact-chain", request);
        }

        public Task DeleteImpactChainView()
        {
            return _client.Send<ImpactChainViewSettingsDto>(HttpMethodType.Delete, Root + "/impact-chain");
        }

        public Task<TaskLinkViewSettingsDto> GetTaskLinksView()
        {
            return _client.Send<TaskLinkViewSettingsDto>(HttpMethodType.Get, Root + "/task-links");
        }

        public Task UpdateTaskLinksView(TaskLinkViewSettingsDto request)
        {
            return _client.Send<TaskLinkViewSettingsDto>(HttpMethodType.Put, Root + "/task-links", request);
        }

        /// <summary>
        /// The route here is "/task-links", matching the Get and Update methods above, so all three
        /// operations address the same view.
        /// </summary>
        public Task DeleteTaskLinksView()
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Delete, Root + "/task-links");
        }

        /// <summary>
        /// Checklist, user-tasks and subtasks all reuse TaskViewSettingsDto, so a change to that
        /// DTO changes the payload of all of them, as well as my-tasks.
        /// </summary>
        public Task<TaskViewSettingsDto> GetChecklistView()
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Get, Root + "/checklist");
        }

        public Task UpdateChecklistView(TaskViewSettingsDto request)
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Put, Root + "/checklist", request);
        }

        public Task DeleteChecklistView()
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Delete, Root + "/checklist");
        }

        public Task<TaskViewSettingsDto> GetUserTasksView()
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Get, Root + "/user-tasks");
        }

        public Task UpdateUserTasksView(TaskViewSettingsDto request)
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Put, Root + "/user-tasks", request);
        }

        public Task DeleteUserTasksView()
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Delete, Root + "/user-tasks");
        }

        /// <summary>
        /// The team view uses UserLoadViewSettingsDto, the only view in this class with that
        /// settings type.
        /// </summary>
        public Task<UserLoadViewSettingsDto> GetMyTeamView()
        {
            return _client.Send<UserLoadViewSettingsDto>(HttpMethodType.Get, Root + "/my-team");
        }

        public Task UpdateMyTeamView(UserLoadViewSettingsDto request)
        {
            return _client.Send<UserLoadViewSettingsDto>(HttpMethodType.Put, Root + "/my-team", request);
        }

        public Task DeleteMyTeamView()
        {
            return _client.Send<UserLoadViewSettingsDto>(HttpMethodType.Delete, Root + "/my-team");
        }

        public Task<FeverChartViewSettingsDto> GetFeverChartView()
        {
            return _client.Send<FeverChartViewSettingsDto>(HttpMethodType.Get, Root + "/fever-chart");
        }

        public Task UpdateFeverChartView(FeverChartViewSettingsDto request)
        {
            return _client.Send<FeverChartViewSettingsDto>(HttpMethodType.Put, Root + "/fever-chart", request);
        }

        public Task DeleteFeverChartView()
        {
            return _client.Send<FeverChartViewSettingsDto>(HttpMethodType.Delete, Root + "/fever-chart");
        }
        /// <summary>
        /// Project settings go to "/my-projects" with their own DTO; no other route here uses
        /// ProjectViewSettingsDto.
        /// </summary>
        public Task<ProjectViewSettingsDto> GetMyProjectsView()
        {
            return _client.Send<ProjectViewSettingsDto>(HttpMethodType.Get, Root + "/my-projects");
        }

        public Task UpdateMyProjectsView(ProjectViewSettingsDto request)
        {
            return _client.Send<ProjectViewSettingsDto>(HttpMethodType.Put, Root + "/my-projects", request);
        }

        public Task DeleteMyProjectsView()
        {
            return _client.Send<ProjectViewSettingsDto>(HttpMethodType.Delete, Root + "/my-projects");
        }
        /// <summary>
        /// "/my-endpoints" and "/endpoints" share EndpointViewSettingsDto but are separate routes,
        /// so updating or deleting one leaves the other's stored settings untouched.
        /// </summary>
        public Task<EndpointViewSettingsDto> GetMyEndpointsView()
        {
            return _client.Send<EndpointViewSettingsDto>(HttpMethodType.Get, Root + "/my-endpoints");
        }
        public Task UpdateMyEndpointsView(EndpointViewSettingsDto request)
        {
            return _client.Send<EndpointViewSettingsDto>(HttpMethodType.Put, Root + "/my-endpoints", request);
        }
        public Task DeleteMyEndpointsView()
        {
            return _client.Send<EndpointViewSettingsDto>(HttpMethodType.Delete, Root + "/my-endpoints");
        }
        /// <summary>
        /// "/my-resources" and "/project-resources" likewise share ResourceViewSettingsDto while
        /// addressing two separate stored views.
        /// </summary>
        public Task<ResourceViewSettingsDto> GetMyResourcesView()
        {
            return _client.Send<ResourceViewSettingsDto>(HttpMethodType.Get, Root + "/my-resources");
        }
        public Task UpdateMyResourcesView(ResourceViewSettingsDto request)
        {
            return _client.Send<ResourceViewSettingsDto>(HttpMethodType.Put, Root + "/my-resources", request);
        }
        public Task DeleteMyResourcesView()
        {
            return _client.Send<ResourceViewSettingsDto>(HttpMethodType.Delete, Root + "/my-resources");
        }

        /// <summary>
        /// Differs from GetMyEndpointsView only in the route segment; the request shape and the
        /// return type are the same.
        /// </summary>
        public Task<EndpointViewSettingsDto> GetEndpointsView()
        {
            return _client.Send<EndpointViewSettingsDto>(HttpMethodType.Get, Root + "/endpoints");
        }
        public Task UpdateEndpointsView(EndpointViewSettingsDto request)
        {
            return _client.Send<EndpointViewSettingsDto>(HttpMethodType.Put, Root + "/endpoints", request);
        }
        public Task DeleteEndpointsView()
        {
            return _client.Send<EndpointViewSettingsDto>(HttpMethodType.Delete, Root + "/endpoints");
        }
        /// <summary>
        /// Subtasks go through the same generic call as the other views; only the "/subtasks"
        /// segment distinguishes them.
        /// </summary>
        public Task<TaskViewSettingsDto> GetSubtasksView()
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Get, Root + "/subtasks");
        }

        public Task UpdateSubtasksView(TaskViewSettingsDto request)
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Put, Root + "/subtasks", request);
        }

        public Task DeleteSubtasksView()
        {
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Delete, Root + "/subtasks");
        }

        /// <summary>
        /// Shares its DTO with the my-resources methods, so both views accept and return the same
        /// settings shape.
        /// </summary>
        public Task<ResourceViewSettingsDto> GetProjectResourcesView()
        {
            return _client.Send<ResourceViewSettingsDto>(HttpMethodType.Get, Root + "/project-resources");
        }

        public Task UpdateProjectResourcesView(ResourceViewSettingsDto request)
        {
            return _client.Send<ResourceViewSettingsDto>(HttpMethodType.Put, Root + "/project-resources", request);
        }

        public Task DeleteProjectResourcesView()
        {
            return _client.Send<ResourceViewSettingsDto>(HttpMethodType.Delete, Root + "/project-resources");
        }
        /// <summary>
        /// The method names say Graph but the route segment is "resource-load-graph"; renaming
        /// these methods does not change the URL, and the segment string must be edited in all
        /// three places.
        /// </summary>
        public Task<GraphViewSettingsDto> GetGraphView()
        {
            return _client.Send<GraphViewSettingsDto>(HttpMethodType.Get, Root + "/resource-load-graph");
        }

        public Task UpdateGraphView(GraphViewSettingsDto request)
        {
            return _client.Send<GraphViewSettingsDto>(HttpMethodType.Put, Root + "/resource-load-graph", request);
        }

        /// <summary>
        /// As with the other Delete methods, the request carries no body, and the view is
        /// identified by the route alone.
        /// </summary>
        public Task DeleteGraphView()
        {
            return _client.Send<GraphViewSettingsDto>(HttpMethodType.Delete, Root + "/resource-load-graph");
        }
    }
}
