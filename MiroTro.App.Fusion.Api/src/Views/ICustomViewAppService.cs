/*
 * Declares operations on user-defined views: single and bulk create, read, patch and delete, and
 * ordering of views and view groups. It also reads and replaces per-kind settings for task,
 * project, endpoint, resource and user-load views, keyed by view id. Filter validation methods
 * each return the same filter type they receive.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.App.Base.Api;
using MiroTro.App.Fusion.Dto.BulkResults;
using MiroTro.App.Fusion.Dto.Endpoints;
using MiroTro.App.Fusion.Dto.MyTeam;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Resources;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.App.Fusion.Dto.Views;
// ReSharper disable InconsistentNaming

namespace MiroTro.App.Fusion.Api.Views
{
    public interface ICustomViewAppService : IApplicationService
    {
        Task<List<CustomViewDto>> GetViews();
        Task<CustomViewDto> CreateView(CustomViewDto request);
        Task<CustomViewDto> GetViewInfo(int viewId);
        /// <summary>
        /// Updates take a patch DTO, while CreateView takes the full CustomViewDto.
        /// </summary>
        Task UpdateViewInfo(int viewId, CustomViewPatchDto request);
        Task DeleteView(int viewId);
        /// <summary>
        /// Bulk calls report their outcome through a BulkUpdateResultDto instead of returning
        /// nothing like the single-item calls.
        /// </summary>
        Task<BulkUpdateResultDto> DeleteViews(List<int> viewIds);
        /// <summary>
        /// This takes and returns a list of CustomViewOrderEntryDto; SetViewGroupOrder reuses the
        /// same entry type for groups.
        /// </summary>
        Task<List<CustomViewOrderEntryDto>> SetViewOrder(List<CustomViewOrderEntryDto> request);

        Task<TaskViewSettingsDto> GetTaskViewSettings(int viewId);
        Task UpdateTaskViewSettings(int viewId, TaskViewSettingsDto request);

        Task<ProjectViewSettingsDto> GetProjectViewSettings(int viewId);
        Task UpdateProjectViewSettings(int viewId, ProjectViewSettingsDto request);

        Task<EndpointViewSettingsDto> GetEndpointViewSettings(int viewId);
        Task UpdateEndpointViewSettings(int viewId, EndpointViewSettingsDto request);

        Task<ResourceViewSettingsDto> GetResourceViewSettings(int viewId);
        Task UpdateResourceViewSettings(int viewId, ResourceViewSettingsDto request);

        Task<List<CustomViewGroupDto>> GetViewGroups();
        Task<CustomViewGroupDto> CreateViewGroup(CustomViewGroupDto request);
        Task<List<CustomViewOrderEntryDto>> SetViewGroupOrder(List<CustomViewOrderEntryDto> request);
        /// <summary>
        /// The argument order here is request then id, the reverse of UpdateViewInfo(viewId,
        /// request), so positional callers must not swap them.
        /// </summary>
        Task UpdateViewGroup(CustomViewGroupPatchDto request, int viewGroupId);
        Task DeleteViewGroup(int viewGroupId);

        /// <summary>
        /// One CustomViewPatchBaseDto is applied to all listed ids; it is the base patch type, not
        /// the CustomViewPatchDto used for a single view.
        /// </summary>
        Task<BulkUpdateResultDto> UpdateViews(List<int> viewIds, CustomViewPatchBaseDto request);

        /// <summary>
        /// Each validator returns an object of its input type, so a caller can replace its filters
        /// with the returned value.
        /// </summary>
        Task<TaskFiltersDto> ValidateTaskFilters(TaskFiltersDto request);
        Task<ProjectFiltersDto> ValidateProjectFilters(ProjectFiltersDto request);
        Task<EndpointFiltersDto> ValidateEndpointFilters(EndpointFiltersDto request);
        Task<UserLoadFiltersDto> ValidateUserLoadFilters(UserLoadFiltersDto request);
        Task<ResourceFiltersDto> ValidateResourceFilters(ResourceFiltersDto request);

        Task<UserLoadViewSettingsDto> GetUserLoadViewSettings(int viewId);
        Task UpdateUserLoadViewSettings(int viewId, UserLoadViewSettingsDto request);
    }
}
