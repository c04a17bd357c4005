/*
 * Mirrors the group permission contract for individual users across the same four scopes: system,
 * organization, project and task. Each scope has an unpaged list, create, update and delete, all
 * keyed by userId plus permissionId. Requests reuse the group contract's DTO types, but results
 * come back as user-specific record types.
 */
using MiroTro.App.Fusion.Dto.Admin.Permissions;
using MiroTro.App.Base.Api;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MiroTro.App.Fusion.Api.Admin.Permissions
{
    public interface IUserPermissionAdministrationAppService : IApplicationService
    {
        // System Permissions
        Task<List<UserSystemPermissionRecordDto>> GetSystemPermissionsForUser(int userId);
        /// <summary>
        /// The request is the shared SystemPermissionRecordDto, while the result is the
        /// user-specific UserSystemPermissionRecordDto.
        /// </summary>
        Task<UserSystemPermissionRecordDto> CreateSystemPermissionForUser(int userId, SystemPermissionRecordDto request);
        Task<UserSystemPermissionRecordDto> UpdateSystemPermissionForUser(int userId, int permissionId, SystemPermissionRecordDto request);
        /// <summary>
        /// Delete is keyed by both userId and permissionId.
        /// </summary>
        Task DeleteSystemPermissionForUser(int userId, int permissionId);

        // Organization Permissions
        Task<List<UserOrganizationPermissionRecordDto>> GetOrganizationPermissionsForUser(int userId);
        /// <summary>
        /// The organization post and update DTOs are the same types the group permission service
        /// accepts.
        /// </summary>
        Task<UserOrganizationPermissionRecordDto> CreateOrganizationPermissionForUser(int userId, OrganizationPermissionPostDto request);
        Task<UserOrganizationPermissionRecordDto> UpdateOrganizationPermissionForUser(int userId, int permissionId, OrganizationPermissionUpdateDto request);
        Task DeleteOrganizationPermissionForUser(int userId, int permissionId);

        // Project Permissions
        Task<List<UserProjectPermissionRecordDto>> GetProjectPermissionsForUser(int userId);
        /// <summary>
        /// Project permissions for a user follow the same post/update split.
        /// </summary>
        Task<UserProjectPermissionRecordDto> CreateProjectPermissionForUser(int userId, ProjectPermissionPostDto request);
        Task<UserProjectPermissionRecordDto> UpdateProjectPermissionForUser(int userId, int permissionId, ProjectPermissionUpdateDto request);
        Task DeleteProjectPermissionForUser(int userId, int permissionId);

        // Task Permissions
        Task<List<UserTaskPermissionRecordDto>> GetTaskPermissionsForUser(int userId);
        /// <summary>
        /// Task permissions for a user follow the same post/update split.
        /// </summary>
        Task<UserTaskPermissionRecordDto> CreateTaskPermissionForUser(int userId, TaskPermissionPostDto request);
        Task<UserTaskPermissionRecordDto> UpdateTaskPermissionForUser(int userId, int permissionId, TaskPermissionUpdateDto request);
        Task DeleteTaskPermissionForUser(int userId, int permissionId);
    }
}
