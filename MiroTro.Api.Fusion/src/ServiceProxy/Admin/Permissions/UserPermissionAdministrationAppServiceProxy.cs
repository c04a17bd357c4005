/*
 * Forwards administration calls for permissions granted directly to a single user to a web API,
 * using the same pattern as the group proxy but under 'users/{userId}' routes. Each method builds
 * one route from Root, the user id, a permission-kind segment and, for update and delete, the
 * permission id. It then issues exactly one request through the injected IWebApiClient and returns
 * that task. Request bodies reuse the group proxy's post, update and record DTOs, but returned
 * records are read as User-prefixed types.
 */
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Api.Admin.Permissions;
using MiroTro.App.Fusion.Dto.Admin.Permissions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace MiroTro.Api.Fusion.ServiceProxy.Admin.Permissions
{
    public class UserPermissionAdministrationAppServiceProxy : IUserPermissionAdministrationAppService
    {
        /// <summary>
        /// Declared separately from the group proxy's identical value, so changing the API prefix
        /// means editing both classes.
        /// </summary>
        private static string Root { get; } = "api/v1/admin";

        private readonly IWebApiClient _client;

        /// <summary>
        /// The client is stored without a null check; a null one surfaces only as a
        /// NullReferenceException on the first call.
        /// </summary>
        public UserPermissionAdministrationAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        /// <summary>
        /// GET on the collection route: userId 12 gives 'api/v1/admin/users/12/system-permissions'.
        /// It returns UserSystemPermissionRecordDto items rather than the group proxy's
        /// SystemPermissionRecordDto.
        /// </summary>
        public Task<List<UserSystemPermissionRecordDto>> GetSystemPermissionsForUser([Required] int userId)
        {
            return _client.Send<List<UserSystemPermissionRecordDto>>(
                HttpMethodType.Get,
                $"{Root}/users/{userId}/system-permissions");
        }

        /// <summary>
        /// POST with request as the body. The request type SystemPermissionRecordDto differs from
        /// the returned UserSystemPermissionRecordDto. The [Required] markers are not validated
        /// here, so a null request reaches the client unchanged.
        /// </summary>
        public Task<UserSystemPermissionRecordDto> CreateSystemPermissionForUser(
            [Required] int userId,
            [Required] SystemPermissionRecordDto request)
        {
            return _client.Send<UserSystemPermissionRecordDto>(
                HttpMethodType.Post,
                $"{Root}/users/{userId}/system-permissions",
                request);
        }

        /// <summary>
        /// PUT to the item route: userId 12 and permissionId 5 give
        /// '.../users/12/system-permissions/5'. The ids are not range-checked before being placed
        /// in the path.
        /// </summary>
        public Task<UserSystemPermissionRecordDto> UpdateSystemPermissionForUser(
            [Required] int userId,
            [Required] int permissionId,
            [Required] SystemPermissionRecordDto request)
        {
            return _client.Send<UserSystemPermissionRecordDto>(
                HttpMethodType.Put,
                $"{Root}/users/{userId}/system-permissions/{permissionId}",
                request);
        }

        /// <summary>
        /// Non-generic Send: no response body is read, and the task only completes or faults with
        /// the request.
        /// </summary>
        public Task DeleteSystemPermissionForUser(
            [Required] int userId,
            [Required] int permissionId)
        {
            return _client.Send(
                HttpMethodType.Delete,
                $"{Root}/users/{userId}/system-permissions/{permissionId}");
        }

        public Task<List<UserOrganizationPermissionRecordDto>> GetOrganizationPermissionsForUser([Required] int userId)
        {
            return _client.Send<List<UserOrganizationPermissionRecordDto>>(
                HttpMethodType.Get,
                $"{Root}/users/{userId}/organization-permissions");
        }

        /// <summary>
        /// Creation posts OrganizationPermissionPostDto to the collection route, while the later
        /// update sends OrganizationPermissionUpdateDto to the item route.
        /// </summary>
        public Task<UserOrganizationPermissionRecordDto> CreateOrganizationPermissionForUser(
            [Required] int userId,
            [Required] OrganizationPermissionPostDto request)
        {
            return _client.Send<UserOrganizationPermissionRecordDto>(
                HttpMethodType.Post,
                $"{Root}/users/{userId}/organization-permissions",
                request);
        }

        public Task<UserOrganizationPermissionRecordDto> UpdateOrganizationPermissionForUser(
            [Required] int userId,
            [Required] int permissionId,
            [Required] OrganizationPermissionUpdateDto request)
        {
            return _client.Send<UserOrganizationPermissionRecordDto>(
                HttpMethodType.Put,
                $"{Root}/users/{userId}/organization-permissions/{permissionId}",
                request);
        }

        public Task DeleteOrganizationPermissionForUser(
            [Required] int userId,
            [Required] int permissionId)
        {
            return _client.Send(
                HttpMethodType.Delete,
                $"{Root}/users/{userId}/organization-permissions/{permissionId}");
        }

        public Task<List<UserProjectPermissionRecordDto>> GetProjectPermissionsForUser([Required] int userId)
        {
            return _client.Send<List<UserProjectPermissionRecordDto>>(
                HttpMethodType.Get,
                $"{Root}/users/{userId}/project-permissions");
        }

        /// <summary>
        /// Project creation posts ProjectPermissionPostDto and reads back a
        /// UserProjectPermissionRecordDto.
        /// </summary>
        public Task<UserProjectPermissionRecordDto> CreateProjectPermissionForUser(
            [Required] int userId,
            [Required] ProjectPermissionPostDto request)
        {
            return _client.Send<UserProjectPermissionRecordDto>(
                HttpMethodType.Post,
                $"{Root}/users/{userId}/project-permissions",
                request);
        }

        public Task<UserProjectPermissionRecordDto> UpdateProjectPermissionForUser(
            [Required] int userId,
            [Required] int permissionId,
            [Required] ProjectPermissionUpdateDto request)
        {
            return _client.Send<UserProjectPermissionRecordDto>(
                HttpMethodType.Put,
                $"{Root}/users/{userId}/project-permissions/{permissionId}",
                request);
        }

        public Task DeleteProjectPermissionForUser(
            [Required] int userId,
            [Required] int permissionId)
        {
            return _client.Send(
                HttpMethodType.Delete,
                $"{Root}/users/{userId}/project-permissions/{permissionId}");
        }

        /// <summary>
        /// Task permissions are the last of the four kinds; the list route carries only the user
        /// id.
        /// </summary>
        public Task<List<UserTaskPermissionRecordDto>> GetTaskPermissionsForUser([Required] int userId)
        {
            return _client.Send<List<UserTaskPermissionRecordDto>>(
                HttpMethodType.Get,
                $"{Root}/users/{userId}/task-permissions");
        }

        public Task<UserTaskPermissionRecordDto> CreateTaskPermissionForUser(
            [Required] int userId,
            [Required] TaskPermissionPostDto request)
        {
            return _client.Send<UserTaskPermissionRecordDto>(
                HttpMethodType.Post,
                $"{Root}/users/{userId}/task-permissions",
                request);
        }

        public Task<UserTaskPermissionRecordDto> UpdateTaskPermissionForUser(
            [Required] int userId,
            [Required] int permissionId,
            [Required] TaskPermissionUpdateDto request)
        {
            return _client.Send<UserTaskPermissionRecordDto>(
                HttpMethodType.Put,
                $"{Root}/users/{userId}/task-permissions/{permissionId}",
                request);
        }

        /// <summary>
        /// Deletes by path alone, with userId and permissionId both in the URL and no body.
        /// </summary>
        public Task DeleteTaskPermissionForUser(
            [Required] int userId,
            [Required] int permissionId)
        {
            return _client.Send(
                HttpMethodType.Delete,
                $"{Root}/users/{userId}/task-permissions/{permissionId}");
        }
    }
}
