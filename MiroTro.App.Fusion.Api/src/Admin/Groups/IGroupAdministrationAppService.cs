/*
 * Declares the service contract for administering four group kinds: user, project, task and
 * resource groups. Each kind has the same seven operations. These are a paged, searchable and
 * sortable list; create; fetch by id; patch; delete; a paged member list; and a member patch. User
 * groups stand apart from the others. Their list filters by userGroupIds, and creation takes a
 * GroupPostDto. Project, task and resource groups are instead listed per organizationId and
 * created from an OrganizationGroupPostDto.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Admin.Groups;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Resources;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.App.Base.Api;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MiroTro.App.Fusion.Api.Admin.Groups
{
    public interface IGroupAdministrationAppService : IApplicationService
    {
        // User
        Task<PagedResultDto<UserGroupDetailsDto>> GetUserGroupDetailsList(int maxResults = 10, int skip = 0, string search = null,
            List<int> userGroupIds = null, GroupViewSort? sort = null);
        /// <summary>
        /// User groups are the only kind created without the organization-scoped post DTO, which
        /// matches their list method having no organizationId.
        /// </summary>
        Task<UserGroupDetailsDto> CreateUserGroup(GroupPostDto request);
        Task<UserGroupDetailsDto> GetUserGroupDetails(int groupId);
        /// <summary>
        /// The same GroupPatchDto type serves updates of all four group kinds, and each update
        /// returns the group's details DTO.
        /// </summary>
        Task<UserGroupDetailsDto> UpdateUserGroup(int groupId, GroupPatchDto request);
        /// <summary>
        /// Delete returns no payload, so callers get no details of the removed group back.
        /// </summary>
        Task DeleteUserGroup(int groupId);
        /// <summary>
        /// Calling with only groupId passes maxResults 10 and skip 0. The member page holds UserDto
        /// items.
        /// </summary>
        Task<PagedResultDto<UserDto>> GetUserGroupMembers(int groupId, int maxResults = 10, int skip = 0, string search = null);
        /// <summary>
        /// Membership is changed in one call through a GroupMembersPatchDto, a request type shared
        /// by all four group kinds.
        /// </summary>
        Task UpdateUserGroupMembers(int groupId, GroupMembersPatchDto request);

        // Project
        Task<PagedResultDto<GroupDetailsDto>> GetProjectGroupDetailsList(int organizationId, int maxResults = 10, int skip = 0, string search = null, GroupViewSort? sort = null);
        /// <summary>
        /// From here on, group kinds are organization-scoped: list calls need an organizationId and
        /// creation takes an OrganizationGroupPostDto.
        /// </summary>
        Task<GroupDetailsDto> CreateProjectGroup(OrganizationGroupPostDto request);
        Task<GroupDetailsDto> GetProjectGroupDetails(int groupId);
        Task<GroupDetailsDto> UpdateProjectGroup(int groupId, GroupPatchDto request);
        Task DeleteProjectGroup(int groupId);
        /// <summary>
        /// Project group member pages hold ProjectDto items, with the same 10/0 paging defaults as
        /// user group members.
        /// </summary>
        Task<PagedResultDto<ProjectDto>> GetProjectGroupMembers(int groupId, int maxResults = 10, int skip = 0, string search = null);
        Task UpdateProjectGroupMembers(int groupId, GroupMembersPatchDto request);

        // Task
        Task<PagedResultDto<GroupDetailsDto>> GetTaskGroupDetailsList(int organizationId, int maxResults = 10, int skip = 0, string search = null, GroupViewSort? sort = null);
        Task<GroupDetailsDto> CreateTaskGroup(OrganizationGroupPostDto request);
        Task<GroupDetailsDto> GetTaskGroupDetails(int groupId);
        Task<GroupDetailsDto> UpdateTaskGroup(int groupId, GroupPatchDto request);
        Task DeleteTaskGroup(int groupId);
        /// <summary>
        /// Task group member pages hold TaskInfoDto items.
        /// </summary>
        Task<PagedResultDto<TaskInfoDto>> GetTaskGroupMembers(int groupId, int maxResults = 10, int skip = 0, string search = null);
        Task UpdateTaskGroupMembers(int groupId, GroupMembersPatchDto request);

        // Resource
        Task<PagedResultDto<GroupDetailsDto>> GetResourceGroupDetailsList(int organizationId, int maxResults = 10, int skip = 0, string search = null, GroupViewSort? sort = null);
        Task<GroupDetailsDto> CreateResourceGroup(OrganizationGroupPostDto request);
        Task<GroupDetailsDto> GetResourceGroupDetails(int groupId);
        Task<GroupDetailsDto> UpdateResourceGroup(int groupId, GroupPatchDto request);
        Task DeleteResourceGroup(int groupId);
        /// <summary>
        /// Resource group member pages hold ResourceDto items.
        /// </summary>
        Task<PagedResultDto<ResourceDto>> GetResourceGroupMembers(int groupId, int maxResults = 10, int skip = 0, string search = null);
        Task UpdateResourceGroupMembers(int groupId, GroupMembersPatchDto request);
    }
}
