/*
 * Maps custom-view operations onto HTTP calls under "api/v1/custom-views" through an
 * IWebApiClient. It covers views, view groups, per-kind settings, filter validation, ordering,
 * bulk update and bulk delete. Each method chooses only the verb, the path and the body. The
 * generic Send deserializes a typed result, and the non-generic Send is used where the method
 * returns a plain Task. The client is the only state, so calls are independent.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using MiroTro.App.Fusion.Api.Views;
using MiroTro.App.Fusion.Dto.Views;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Dto.BulkResults;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.App.Fusion.Dto.Endpoints;
using MiroTro.App.Fusion.Dto.MyTeam;
using MiroTro.App.Fusion.Dto.Resources;

namespace MiroTro.Api.Fusion.ServiceProxy.Views
{
    public class CustomViewAppServiceProxy : ICustomViewAppService
    {
        /// <summary>
        /// Every route in this class is built from this prefix, so changing it moves all endpoints
        /// together.
        /// </summary>
        private static string Root { get; } = "api/v1/custom-views";
        private readonly IWebApiClient _client;

        public CustomViewAppServiceProxy(IWebApiClient client)
        {
            this._client = client;
        }

        public Task<List<CustomViewDto>> GetViews()
        {
            return _client.Send<List<CustomViewDto>>(HttpMethodType.Get, Root);
        }

        public Task<CustomViewDto> CreateView(CustomViewDto request)
        {
            return _client.Send<CustomViewDto>(HttpMethodType.Post, Root, request);
        }

        public Task<CustomViewDto> GetViewInfo(int viewId)
        {
            // string.Format puts the id straight after the root, so viewId 42 gives
            // "api/v1/custom-views/42"; DeleteView uses the same path.
            return _client.Send<CustomViewDto>(HttpMethodType.Get, string.Format("{0}/{1}", Root, viewId));
        }

        public Task UpdateViewInfo(int viewId, CustomViewPatchDto request)
        {
            return _client.Send<UserDto>(HttpMethodType.Patch, string.Format("{0}/{1}", Root, viewId), request);
        }

        public Task DeleteView(int viewId)
        {
            // The non-generic Send is used because no response body is read for a single delete.
            return _client.Send(HttpMethodType.Delete, string.Format("{0}/{1}", Root, viewId));
        }

        public Task<BulkUpdateResultDto> DeleteViews(List<int> viewIds)
        {
            // This uses the same verb and path as DeleteView without an id segment, and the list
            // of ids travels as the request body.
            return _client.Send<BulkUpdateResultDto>(HttpMethodType.Delete, Root, viewIds);
        }

        public Task<List<CustomViewOrderEntryDto>> SetViewOrder(List<CustomViewOrderEntryDto> request)
        {
            // Order entries are posted to "{Root}/order", and the server's list of entries comes
            // back as the result.
            return _client.Send<List<CustomViewOrderEntryDto>>(HttpMethodType.Post, Root + "/order", request);
        }

        public Task<TaskViewSettingsDto> GetTaskViewSettings(int viewId)
        {
            // Settings routes put the id after a kind segment, so viewId 7 gives
            // "api/v1/custom-views/task-view-settings/7", unlike the "{Root}/{id}" shape used for
            // view info.
            return _client.Send<TaskViewSettingsDto>(HttpMethodType.Get, string.Format("{0}/task-view-settings/{1}", Root, viewId));
        }

        public Task UpdateTaskViewSettings(int viewId, TaskViewSettingsDto request)
        {
            // Settings are sent with PUT and the full settings DTO, whereas view info and groups
            // are changed with PATCH and dedicated patch DTOs.
            return _client.Send(HttpMethodType.Put, string.Format("{0}/task-view-settings/{1}", Root, viewId), request);
        }

        public Task<ProjectViewSettingsDto> GetProjectViewSettings(int viewId)
        {
            return _client.Send<ProjectViewSettingsDto>(HttpMethodType.Get, string.Format("{0}/project-view-settings/{1}", Root, viewId));
        }

        public Task UpdateProjectViewSettings(int viewId, ProjectViewSettingsDto request)
        {
            return _client.Send(HttpMethodType.Put, string.Format("{0}/project-view-settings/{1}", Root, viewId), request);
        }

        public Task<EndpointViewSettingsDto> GetEndpointViewSettings(int viewId)
        {
            return _client.Send<EndpointViewSettingsDto>(HttpMethodType.Get, string.Format("{0}/endpoint-view-settings/{1}", Root, viewId));
        }

        public Task UpdateEndpointViewSettings(int viewId, EndpointViewSettingsDto request)
        {
            return _client.Send(HttpMethodType.Put, string.Format("{0}/endpoint-view-settings/{1}", Root, viewId), request);
        }

        public Task<List<CustomViewGroupDto>> GetViewGroups()
        {
            // Group routes nest under "{Root}/groups", and group ordering uses
            // "{Root}/groups/order", mirroring "{Root}/order" for views.
            return _client.Send<List<CustomViewGroupDto>>(HttpMethodType.Get, Root + "/groups");
        }

        public Task<CustomViewGroupDto> CreateViewGroup(CustomViewGroupDto request)
        {
            return _client.Send<CustomViewGroupDto>(HttpMethodType.Post, Root + "/groups", request);
        }

        public Task<List<CustomViewOrderEntryDto>> SetViewGroupOrder(List<CustomViewOrderEntryDto> request)
        {
            return _client.Send<List<CustomViewOrderEntryDto>>(HttpMethodType.Post, Root + "/groups/order", request);
        }

        /// <summary>
        /// The parameter order here is request first and id second, the reverse of UpdateViewInfo,
        /// so callers must not swap them.
        /// </summary>
        public Task UpdateViewGroup(CustomViewGroupPatchDto request, int viewGroupId)
        {
            return _client.Send(HttpMethodType.Patch, string.Format("{0}/groups/{1}", Root, viewGroupId), request);
        }

        public Task DeleteViewGroup(int viewGroupId)
        {
            return _client.Send(HttpMethodType.Delete, string.Format("{0}/groups/{1}", Root, viewGroupId));
        }

        public Task<BulkUpdateResultDto> UpdateViews(List<int> viewIds, CustomViewPatchBaseDto request)
        {
            // The ids go into the query string through QueryBuilder while the shared patch goes in
            // the body; Build's output is appended after "?bulk-update".
            var queryBuilder = QueryBuilder.Create()
                .Add("viewIds", viewIds);
            return _client.Send<BulkUpdateResultDto>(HttpMethodType.Post, Root + "/bulk-update?" + queryBuilder.Build(), request);
        }

        public Task<TaskFiltersDto> ValidateTaskFilters(TaskFiltersDto request)
        {
            // Each validate call posts a filter DTO to its own "validate-…" route and returns the
            // same DTO type as the server sends back.
            return _client.Send<TaskFiltersDto>(HttpMethodType.Post, Root + "/validate-task-filters", request);
        }

        public Task<ProjectFiltersDto> ValidateProjectFilters(ProjectFiltersDto request)
        {
            return _client.Send<ProjectFiltersDto>(HttpMethodType.Post, Root + "/validate-project-filters", request);
        }

        public Task<EndpointFiltersDto> ValidateEndpointFilters(EndpointFiltersDto request)
        {
            return _client.Send<EndpointFiltersDto>(HttpMethodType.Post, Root + "/validate-endpoint-filters", request);
        }

        public Task<UserLoadFiltersDto> ValidateUserLoadFilters(UserLoadFiltersDto request)
        {
            return _client.Send<UserLoadFiltersDto>(HttpMethodType.Post, Root + "/validate-user-load-filters", request);
        }

        public Task<ResourceFiltersDto> ValidateResourceFilters(ResourceFiltersDto request)
        {
            return _client.Send<ResourceFiltersDto>(HttpMethodType.Post, Root + "/validate-resource-filters", request);
        }

        public Task<UserLoadViewSettingsDto> GetUserLoadViewSettings(int viewId)
        {
            // This route segment is spelled "userload-view-settings" without a hyphen, while the
            // validation route uses "validate-user-load-filters"; both must match the server
            // exactly.
            return _client.Send<UserLoadViewSettingsDto>(HttpMethodType.Get, string.Format("{0}/userload-view-settings/{1}", Root, viewId));
        }

        public Task UpdateUserLoadViewSettings(int viewId, UserLoadViewSettingsDto request)
        {
            return _client.Send(HttpMethodType.Put, string.Format("{0}/userload-view-settings/{1}", Root, viewId), request);
        }

        public Task<ResourceViewSettingsDto> GetResourceViewSettings(int viewId)
        {
            return _client.Send<ResourceViewSettingsDto>(HttpMethodType.Get, string.Format("{0}/resource-view-settings/{1}", Root, viewId));
        }

        public Task UpdateResourceViewSettings(int viewId, ResourceViewSettingsDto request)
        {
            return _client.Send(HttpMethodType.Put, string.Format("{0}/resource-view-settings/{1}", Root, viewId), request);
        }
    }
}
