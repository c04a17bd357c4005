/*
 * Declares get, update and delete operations for built-in views, each addressed by its method name
 * rather than an id. Each of the fourteen views has a Get returning a settings DTO, an Update
 * taking that same DTO type, and a parameterless Delete. Five settings types also appear on custom
 * views, so the same shape is reused.
 */
using System.Threading.Tasks;
using MiroTro.App.Base.Api;
using MiroTro.App.Fusion.Dto.Views;

namespace MiroTro.App.Fusion.Api.Views
{
    public interface IStandardViewAppService : IApplicationService
    {
        /// <summary>
        /// TaskViewSettingsDto is shared by the MyTasks, Checklist, UserTasks and Subtasks views
        /// and by custom task views.
        /// </summary>
        Task<TaskViewSettingsDto> GetMyTasksView();
        Task UpdateMyTasksView(TaskViewSettingsDto request);
        Task DeleteMyTasksView();

        /// <summary>
        /// The ImpactChain, TaskLinks, FeverChart and Graph views have settings types of their own.
        /// </summary>
        Task<ImpactChainViewSettingsDto> GetImpactChainView();
        Task UpdateImpactChainView(ImpactChainViewSettingsDto request);
        Task DeleteImpactChainView();

        Task<TaskLinkViewSettingsDto> GetTaskLinksView();
        Task UpdateTaskLinksView(TaskLinkViewSettingsDto request);
        Task DeleteTaskLinksView();

        Task<TaskViewSettingsDto> GetChecklistView();
        Task UpdateChecklistView(TaskViewSettingsDto request);
        Task DeleteChecklistView();

        Task<TaskViewSettingsDto> GetUserTasksView();
        Task UpdateUserTasksView(TaskViewSettingsDto request);
        Task DeleteUserTasksView();

        /// <summary>
        /// MyTeam uses UserLoadViewSettingsDto, the same type as custom user-load views.
        /// </summary>
        Task<UserLoadViewSettingsDto> GetMyTeamView();
        Task UpdateMyTeamView(UserLoadViewSettingsDto request);
        Task DeleteMyTeamView();

        Task<FeverChartViewSettingsDto> GetFeverChartView();
        Task UpdateFeverChartView(FeverChartViewSettingsDto request);
        Task DeleteFeverChartView();

        Task<ProjectViewSettingsDto> GetMyProjectsView();
        Task UpdateMyProjectsView(ProjectViewSettingsDto request);
        Task DeleteMyProjectsView();

        Task<EndpointViewSettingsDto> GetMyEndpointsView();
        Task UpdateMyEndpointsView(EndpointViewSettingsDto request);
        Task DeleteMyEndpointsView();

        Task<ResourceViewSettingsDto> GetMyResourcesView();
        Task UpdateMyResourcesView(ResourceViewSettingsDto request);
        Task DeleteMyResourcesView();

        /// <summary>
        /// The Endpoints and MyEndpoints views share EndpointViewSettingsDto but are separate
        /// methods, so one's settings are not read through the other.
        /// </summary>
        Task<EndpointViewSettingsDto> GetEndpointsView();
        Task UpdateEndpointsView(EndpointViewSettingsDto request);
        Task DeleteEndpointsView();

        Task<TaskViewSettingsDto> GetSubtasksView();
        Task UpdateSubtasksView(TaskViewSettingsDto request);
        Task DeleteSubtasksView();

        /// <summary>
        /// ProjectResources and MyResources both use ResourceViewSettingsDto.
        /// </summary>
        Task<ResourceViewSettingsDto> GetProjectResourcesView();
        Task UpdateProjectResourcesView(ResourceViewSettingsDto request);
        Task DeleteProjectResourcesView();

        Task<GraphViewSettingsDto> GetGraphView();
        Task UpdateGraphView(GraphViewSettingsDto request);
        Task DeleteGraphView();
    }
}
