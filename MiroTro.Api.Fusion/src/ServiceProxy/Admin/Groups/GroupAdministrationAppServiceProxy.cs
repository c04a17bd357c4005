/*
 * Turns every group-administration call into an HTTP request sent through the injected
 * IWebApiClient under the "api/v1/admin" prefix. There are four group kinds: user, project, task
 * and resource. Each kind has seven operations: list, create, get, update, delete, list members
 * and update members. That makes 28 methods, and they differ only in route segment, DTO types and
 * query keys. List methods build a query string with QueryBuilder, and ids are interpolated
 * straight into the path. The proxy keeps no state besides the client and returns the client's
 * Task as is, leaving serialization and response reading to Send.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Api.Admin.Groups;
using MiroTro.App.Fusion.Dto.Admin.Groups;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Resources;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.App.Fusion.Dto.Users;

namespace MiroTro.Api.Fusion.ServiceProxy.Admin.Groups
{
    public class GroupAdministrationAppServiceProxy : IGroupAdministrationAppService
    {
        /// <summary>
        /// Static and shared by all instances; every route in the class is built on it, so changing
        /// it moves all 28 endpoints at once.
        /// </summary>
        private static string Root { get; } = "api/v1/admin";

        /// <summary>
        /// The only instance state. It is assigned once in the constructor and reused by every
        /// request, so calls made through one proxy all go through this same client.
        /// </summary>
        private readonly IWebApiClient _client;

        public GroupAdministrationAppServiceProxy(IWebApiClient client)
        {
            // Stored as given with no check; a null client shows up only when the first method
            // calls Send on it.
            _client = client;
        }

        /// <summary>
        /// Unlike the other three list methods, this one takes no organizationId but accepts a
        /// userGroupIds filter. With defaults it asks for maxResults 10 and skip 0.
        /// </summary>
        public Task<PagedResultDto<UserGroupDetailsDto>> GetUserGroupDetailsList(int maxResults = 10, int skip = 0, string search = null, List<int> userGroupIds = null, GroupViewSort? sort = null)
        {
            // nameof makes each query key equal the parameter name, e.g. maxResults becomes the
            // key "maxResults". Renaming a parameter therefore changes what the server receives.
            var query = QueryBuilder
                .Create()
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(skip), skip)
                .Add(nameof(search), search)
                .Add(nameof(userGroupIds), userGroupIds)
                .Add(nameof(sort), sort);

            // The built query is appended after "?" to the collection route; the reply is read as
            // a paged result of UserGroupDetailsDto.
            return _client.Send<PagedResultDto<UserGroupDetailsDto>>(HttpMethodType.Get, $"{Root}/user-groups?{query.Build()}");
        }

        public Task<UserGroupDetailsDto> CreateUserGroup(GroupPostDto request)
        {
            // Create carries no id in the path; all data travels in the POST body, and the reply
            // is the same UserGroupDetailsDto type that Get returns.
            return _client.Send<UserGroupDetailsDto>(HttpMethodType.Post, $"{Root}/user-groups", request);
        }

        public Task<UserGroupDetailsDto> GetUserGroupDetails(int groupId)
        {
            return _client.Send<UserGroupDetailsDto>(HttpMethodType.Get, $"{Root}/user-groups/{groupId}");
        }

        public Task<UserGroupDetailsDto> UpdateUserGroup(int groupId, GroupPatchDto request)
        {
            // GroupPatchDto is the update body shared by all four group kinds; only the route
            // segment and the reply type differ.
            return _client.Send<UserGroupDetailsDto>(HttpMethodType.Patch, $"{Root}/user-groups/{groupId}", request);
        }

        public Task DeleteUserGroup(int groupId)
        {
            // The non-generic Send reads no typed result, so callers get only completion of the
            // Task.
            return _client.Send(HttpMethodType.Delete, $"{Root}/user-groups/{groupId}");
        }

        /// <summary>
        /// Member listing offers paging and search but no sort, and user-group members come back as
        /// UserDto.
        /// </summary>
        public Task<PagedResultDto<UserDto>> GetUserGroupMembers(int groupId, int maxResults = 10, int skip = 0, string search = null)
        {
            var query = QueryBuilder
                .Create()
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(skip), skip)
                .Add(nameof(search), search);

            return _client.Send<PagedResultDto<UserDto>>(HttpMethodType.Get, $"{Root}/user-groups/{groupId}/members?{query.Build()}");
        }

        public Task UpdateUserGroupMembers(int groupId, GroupMembersPatchDto request)
        {
            // GroupMembersPatchDto is the membership body for every group kind, sent as PATCH to
            // the "/members" sub-route of the given group.
            return _client.Send(HttpMethodType.Patch, $"{Root}/user-groups/{groupId}/members", request);
        }

        /// <summary>
        /// Project, task and resource lists put organizationId first in the query and take no id
        /// filter. For example, organizationId 5 with defaults sends keys organizationId,
        /// maxResults 10 and skip 0.
        /// </summary>
        public Task<PagedResultDto<GroupDetailsDto>> GetProjectGroupDetailsList(int organizationId, int maxResults = 10, int skip = 0, string search = null, GroupViewSort? sort = null)
        {
            var query = QueryBuilder
                .Create()
                .Add(nameof(organizationId), organizationId)
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(skip), skip)
                .Add(nameof(search), search)
                .Add(nameof(sort), sort);

            return _client.Send<PagedResultDto<GroupDetailsDto>>(HttpMethodType.Get, $"{Root}/project-groups?{query.Build()}");
        }

        public Task<GroupDetailsDto> CreateProjectGroup(OrganizationGroupPostDto request)
        {
            // Organization-scoped groups are created from OrganizationGroupPostDto rather than the
            // GroupPostDto that user groups use.
            return _client.Send<GroupDetailsDto>(HttpMethodType.Post, $"{Root}/project-groups", request);
        }

        public Task<GroupDetailsDto> GetProjectGroupDetails(int groupId)
        {
            return _client.Send<GroupDetailsDto>(HttpMethodType.Get, $"{Root}/project-groups/{groupId}");
        }

        public Task<GroupDetailsDto> UpdateProjectGroup(int groupId, GroupPatchDto request)
        {
            return _client.Send<GroupDetailsDto>(HttpMethodType.Patch, $"{Root}/project-groups/{groupId}", request);
        }

        public Task DeleteProjectGroup(int groupId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/project-groups/{groupId}");
        }

        public Task<PagedResultDto<ProjectDto>> GetProjectGroupMembers(int groupId, int maxResults = 10, int skip = 0, string search = null)
        {
            var query = QueryBuilder
                .Create()
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(skip), skip)
                .Add(nameof(search), search);

            // Project-group members are returned as ProjectDto pages.
            return _client.Send<PagedResultDto<ProjectDto>>(HttpMethodType.Get, $"{Root}/project-groups/{groupId}/members?{query.Build()}");
        }

        public Task UpdateProjectGroupMembers(int groupId, GroupMembersPatchDto request)
        {
            return _client.Send(HttpMethodType.Patch, $"{Root}/project-groups/{groupId}/members", request);
        }

        /// <summary>
        /// Same shape as the project-group list; only the "task-groups" route segment differs.
        /// </summary>
        public Task<PagedResultDto<GroupDetailsDto>> GetTaskGroupDetailsList(int organizationId, int maxResults = 10, int skip = 0, string search = null, GroupViewSort? sort = null)
        {
            var query = QueryBuilder
                .Create()
                .Add(nameof(organizationId), organizationId)
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(skip), skip)
                .Add(nameof(search), search)
                .Add(nameof(sort), sort);

            return _client.Send<PagedResultDto<GroupDetailsDto>>(HttpMethodType.Get, $"{Root}/task-groups?{query.Build()}");
        }

        public Task<GroupDetailsDto> CreateTaskGroup(OrganizationGroupPostDto request)
        {
            return _client.Send<GroupDetailsDto>(HttpMethodType.Post, $"{Root}/task-groups", request);
        }

        public Task<GroupDetailsDto> GetTaskGroupDetails(int groupId)
        {
            return _client.Send<GroupDetailsDto>(HttpMethodType.Get, $"{Root}/task-groups/{groupId}");
        }

        public Task<GroupDetailsDto> UpdateTaskGroup(int groupId, GroupPatchDto request)
        {
            return _client.Send<GroupDetailsDto>(HttpMethodType.Patch, $"{Root}/task-groups/{groupId}", request);
        }

        public Task DeleteTaskGroup(int groupId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/task-groups/{groupId}");
        }

        public Task<PagedResultDto<TaskInfoDto>> GetTaskGroupMembers(int groupId, int maxResults = 10, int skip = 0, string search = null)
        {
            var query = QueryBuilder
                .Create()
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(skip), skip)
                .Add(nameof(search), search);

            // Task-group members are returned as TaskInfoDto pages.
            return _client.Send<PagedResultDto<TaskInfoDto>>(HttpMethodType.Get, $"{Root}/task-groups/{groupId}/members?{query.Build()}");
        }

        public Task UpdateTaskGroupMembers(int groupId, GroupMembersPatchDto request)
        {
            return _client.Send(HttpMethodType.Patch, $"{Root}/task-groups/{groupId}/members", request);
        }

        public Task<PagedResultDto<GroupDetailsDto>> GetResourceGroupDetailsList(int organizationId, int maxResults = 10, int skip = 0, string search = null, GroupViewSort? sort = null)
        {
            var query = QueryBuilder
                .Create()
                .Add(nameof(organizationId), organizationId)
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(skip), skip)
                .Add(nameof(search), search)
                .Add(nameof(sort), sort);

            // Same shape as the project and task lists, sent to the "resource-groups" route.
            return _client.Send<PagedResultDto<GroupDetailsDto>>(HttpMethodType.Get, $"{Root}/resource-groups?{query.Build()}");
        }

        public Task<GroupDetailsDto> CreateResourceGroup(OrganizationGroupPostDto request)
        {
            return _client.Send<GroupDetailsDto>(HttpMethodType.Post, $"{Root}/resource-groups", request);
        }

        public Task<GroupDetailsDto> GetResourceGroupDetails(int groupId)
        {
            return _client.Send<GroupDetailsDto>(HttpMethodType.Get, $"{Root}/resource-groups/{groupId}");
        }

        public Task<GroupDetailsDto> UpdateResourceGroup(int groupId, GroupPatchDto request)
        {
            return _client.Send<GroupDetailsDto>(HttpMethodType.Patch, $"{Root}/resource-groups/{groupId}", request);
        }

        public Task DeleteResourceGroup(int groupId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/resource-groups/{groupId}");
        }

        public Task<PagedResultDto<ResourceDto>> GetResourceGroupMembers(int groupId, int maxResults = 10, int skip = 0, string search = null)
        {
            var query = QueryBuilder
                .Create()
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(skip), skip)
                .Add(nameof(search), search);

            // Resource-group members are returned as ResourceDto pages.
            return _client.Send<PagedResultDto<ResourceDto>>(HttpMethodType.Get, $"{Root}/resource-groups/{groupId}/members?{query.Build()}");
        }

        public Task UpdateResourceGroupMembers(int groupId, GroupMembersPatchDto request)
        {
            // Last of the four membership updates; like the others it expects no typed reply.
            return _client.Send(HttpMethodType.Patch, $"{Root}/resource-groups/{groupId}/members", request);
        }
    }
}
