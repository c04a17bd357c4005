/*
 * Declares permission management for a user group across four scopes: system, organization,
 * project and task. Each scope has the same four operations. A list of all records for the group
 * is returned unpaged as a List, followed by create, update and delete. Update and delete address
 * a record by the owning groupId together with its permissionId.
 */
using MiroTro.App.Fusion.Dto.Admin.Permissions;
using MiroTro.App.Base.Api;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MiroTro.App.Fusion.Api.Admin.Permissions
{
    public interface IUserGroupPermissionAdministrationAppService : IApplicationService
    {
        // System Permissions
        Task<List<SystemPermissionRecordDto>> GetSystemPermissionsForGroup(int groupId);
        /// <summary>
        /// System permissions use one record DTO for the request and the response of both create
        /// and update. The other scopes have separate post and update shapes.
        /// </summary>
        Task<SystemPermissionRecordDto> CreateSystemPermissionForGroup(int groupId, SystemPermissionRecordDto request);
        /// <summary>
        /// Both ids are passed, so a record is always named through the group it belongs to.
        /// </summary>
        Task<SystemPermissionRecordDto> UpdateSystemPermissionForGroup(int groupId, int permissionId, SystemPermissionRecordDto request);
        Task DeleteSystemPermissionForGroup(int groupId, int permissionId);

        // Organization Permissions
        Task<List<OrganizationPermissionRecordDto>> GetOrganizationPermissionsForGroup(int groupId);
        /// <summary>
        /// Organization permissions are created from a post DTO but changed through a distinct
        /// update DTO, so fields accepted on creation can differ from those accepted later.
        /// </summary>
        Task<OrganizationPermissionRecordDto> CreateOrganizationPermissionForGroup(int groupId, OrganizationPermissionPostDto request);
        Task<OrganizationPermissionRecordDto> UpdateOrganizationPermissionForGroup(int groupId, int permissionId, OrganizationPermissionUpdateDto request);
        Task DeleteOrganizationPermissionForGroup(int groupId, int permissionId);

        // Project Permissions
        Task<List<ProjectPermissionRecordDto>> GetProjectPermissionsForGroup(int groupId);
        /// <summary>
        /// Project permissions follow the same post/update split as organization permissions.
        /// </summary>
        Task<ProjectPermissionRecordDto> CreateProjectPermissionForGroup(int groupId, ProjectPermissionPostDto request);
        Task<ProjectPermissionRecordDto> UpdateProjectPermissionForGroup(int groupId, int permissionId, ProjectPermissionUpdateDto request);
        Task DeleteProjectPermissionForGroup(int groupId, int permissionId);

        // Task Permissions
        Task<List<TaskPermissionRecordDto>> GetTaskPermissionsForGroup(int groupId);
        /// <summary>
        /// Task permissions follow the same post/update split as organization permissions.
        /// </summary>
        Task<TaskPermissionRecordDto> CreateTaskPermissionForGroup(int groupId, TaskPermissionPostDto request);
        Task<TaskPermissionRecordDto> UpdateTaskPermissionForGroup(int groupId, int permissionId, TaskPermissionUpdateDto request);
        Task DeleteTaskPermissionForGroup(int groupId, int permissionId);
    }
}
