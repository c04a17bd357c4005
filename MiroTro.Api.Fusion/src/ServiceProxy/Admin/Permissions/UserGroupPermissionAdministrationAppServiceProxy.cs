/*
 * Forwards administration calls for user-group permissions to a web API. Each method turns one
 * call into exactly one request through the injected IWebApiClient and returns that client's task.
 * Routes are built from the shared Root prefix, the group id, a segment naming the permission kind
 * (system, organization, project or task) and, for update and delete, the permission id. The class
 * keeps no state beyond the client, so calls may be made in any order; results, errors and
 * serialization are left to the client.
 */
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Api.Admin.Permissions;
using MiroTro.App.Fusion.Dto.Admin.Permissions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace MiroTro.Api.Fusion.ServiceProxy.Admin.Permissions
{
    public class UserGroupPermissionAdministrationAppServiceProxy : IUserGroupPermissionAdministrationAppService
    {
        /// <summary>
        /// Prefix for every route in this class. It has no trailing slash because each interpolated
        /// route adds its own '/user-groups/...' segment, so a value ending in '/' would produce a
        /// double slash.
        /// </summary>
        private static string Root { get; } = "api/v1/admin";

        /// <summary>
        /// Set once in the constructor and never replaced; every method sends through it.
        /// </summary>
        private readonly IWebApiClient _client;

        public UserGroupPermissionAdministrationAppServiceProxy(IWebApiClient client)
        {
            // Not checked for null, so a null client fails with a NullReferenceException only when
            // the first method is called.
            _client = client;
        }

        /// <summary>
        /// GET on the collection route: groupId 7 gives
        /// 'api/v1/admin/user-groups/7/system-permissions'. The task is returned without awaiting,
        /// so failures raised by the client reach whoever awaits it.
        /// </summary>
        public Task<List<SystemPermissionRecordDto>> GetSystemPermissionsForGroup([Required] int groupId)
        {
            return _client.Send<List<SystemPermissionRecordDto>>(
                HttpMethodType.Get,
                $"{Root}/user-groups/{groupId}/system-permissions");
        }

        /// <summary>
        /// POST to the same collection route with request as the body. System permissions use
        /// SystemPermissionRecordDto for both request and result, while the other kinds below send
        /// separate post and update DTOs. The [Required] attributes are not enforced in this class,
        /// so a null request is handed to the client unchanged.
        /// </summary>
        public Task<SystemPermissionRecordDto> CreateSystemPermissionForGroup(
            [Required] int groupId,
            [Required] SystemPermissionRecordDto request)
        {
            return _client.Send<SystemPermissionRecordDto>(
                HttpMethodType.Post,
                $"{Root}/user-groups/{groupId}/system-permissions",
                request);
        }

        /// <summary>
        /// PUT to the item route: groupId 7 and permissionId 3 give
        /// '.../user-groups/7/system-permissions/3'. Both ids are inserted as plain integers, so
        /// zero or negative values are sent as they are.
        /// </summary>
        public Task<SystemPermissionRecordDto> UpdateSystemPermissionForGroup(
            [Required] int groupId,
            [Required] int permissionId,
            [Required] SystemPermissionRecordDto request)
        {
            return _client.Send<SystemPermissionRecordDto>(
                HttpMethodType.Put,
                $"{Root}/user-groups/{groupId}/system-permissions/{permissionId}",
                request);
        }

        /// <summary>
        /// Uses the non-generic Send, so no response body is read; the task only signals that the
        /// request has completed.
        /// </summary>
        public Task DeleteSystemPermissionForGroup(
            [Required] int groupId,
            [Required] int permissionId)
        {
            return _client.Send(
                HttpMethodType.Delete,
                $"{Root}/user-groups/{groupId}/system-permissions/{permissionId}");
        }

        public Task<List<OrganizationPermissionRecordDto>> GetOrganizationPermissionsForGroup([Required] int groupId)
        {
            return _client.Send<List<OrganizationPermissionRecordDto>>(
                HttpMethodType.Get,
                $"{Root}/user-groups/{groupId}/organization-permissions");
        }

        /// <summary>
        /// Unlike the system case, creation sends OrganizationPermissionPostDto but returns the
        /// full OrganizationPermissionRecordDto.
        /// </summary>
        public Task<OrganizationPermissionRecordDto> CreateOrganizationPermissionForGroup(
            [Required] int groupId,
            [Required] OrganizationPermissionPostDto request)
        {
            return _client.Send<OrganizationPermissionRecordDto>(
                HttpMethodType.Post,
                $"{Root}/user-groups/{groupId}/organization-permissions",
                request);
        }

        public Task<OrganizationPermissionRecordDto> UpdateOrganizationPermissionForGroup(
            [Required] int groupId,
            [Required] int permissionId,
            [Required] OrganizationPermissionUpdateDto request)
        {
            return _client.Send<OrganizationPermissionRecordDto>(
                HttpMethodType.Put,
                $"{Root}/user-groups/{groupId}/organization-permissions/{permissionId}",
                request);
        }

        public Task DeleteOrganizationPermissionForGroup(
            [Required] int groupId,
            [Required] int permissionId)
        {
            return _client.Send(
                HttpMethodType.Delete,
                $"{Root}/user-groups/{groupId}/organization-permissions/{permissionId}");
        }

        /// <summary>
        /// Project permissions follow the same four-route pattern as the other kinds and differ
        /// only in the 'project-permissions' segment and the DTO types.
        /// </summary>
        public Task<List<ProjectPermissionRecordDto>> GetProjectPermissionsForGroup([Required] int groupId)
        {
            return _client.Send<List<ProjectPermissionRecordDto>>(
                HttpMethodType.Get,
                $"{Root}/user-groups/{groupId}/project-permissions");
        }

        public Task<ProjectPermissionRecordDto> CreateProjectPermissionForGroup(
            [Required] int groupId,
            [Required] ProjectPermissionPostDto request)
        {
            return _client.Send<ProjectPermissionRecordDto>(
                HttpMethodType.Post,
                $"{Root}/user-groups/{groupId}/project-permissions",
                request);
        }

        public Task<ProjectPermissionRecordDto> UpdateProjectPermissionForGroup(
            [Required] int groupId,
            [Required] int permissionId,
            [Required] ProjectPermissionUpdateDto request)
        {
            return _client.Send<ProjectPermissionRecordDto>(
                HttpMethodType.Put,
                $"{Root}/user-groups/{groupId}/project-permissions/{permissionId}",
                request);
        }

        public Task DeleteProjectPermissionForGroup(
            [Required] int groupId,
            [Required] int permissionId)
        {
            return _client.Send(
                HttpMethodType.Delete,
                $"{Root}/user-groups/{groupId}/project-permissions/{permissionId}");
        }

        public Task<List<TaskPermissionRecordDto>> GetTaskPermissionsForGroup([Required] int groupId)
        {
            return _client.Send<List<TaskPermissionRecordDto>>(
                HttpMethodType.Get,
                $"{Root}/user-groups/{groupId}/task-permissions");
        }

        public Task<TaskPermissionRecordDto> CreateTaskPermissionForGroup(
            [Required] int groupId,
            [Required] TaskPermissionPostDto request)
        {
            return _client.Send<TaskPermissionRecordDto>(
                HttpMethodType.Post,
                $"{Root}/user-groups/{groupId}/task-permissions",
                request);
        }

        public Task<TaskPermissionRecordDto> UpdateTaskPermissionForGroup(
            [Required] int groupId,
            [Required] int permissionId,
            [Required] TaskPermissionUpdateDto request)
        {
            return _client.Send<TaskPermissionRecordDto>(
                HttpMethodType.Put,
                $"{Root}/user-groups/{groupId}/task-permissions/{permissionId}",
                request);
        }

        /// <summary>
        /// Like the other deletes, this sends no body, only the group and permission ids in the
        /// path.
        /// </summary>
        public Task DeleteTaskPermissionForGroup(
            [Required] int groupId,
            [Required] int permissionId)
        {
            return _client.Send(
                HttpMethodType.Delete,
                $"{Root}/user-groups/{groupId}/task-permissions/{permissionId}");
        }
    }
}
