/*
 * Declares user administration. It covers filtered, paged profile listing; single and bulk profile
 * updates; user creation and deletion; password handling; license deactivation; and invitations.
 * Bulk update and invitation return a JobTokenResultDto instead of profile data. Department and
 * role lookups give paged string lists that share the group and account-status filters.
 */
using MiroTro.App.Fusion.Dto.Admin.Users;
using MiroTro.App.Fusion.Dto.Jobs;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Data.Model.Common.Licensing;
using MiroTro.Entities;
using MiroTro.App.Base.Api;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MiroTro.App.Fusion.Api.Admin.User
{
    public interface IAdminUserAppService : IApplicationService
    {
        /// <summary>
        /// Every filter is optional; maxResults defaults to 10 and skip to 0. dataFields lists the
        /// AdminUserLoadField values requested for each profile.
        /// </summary>
        Task<PagedResultDto<UserAdminProfileDto>> GetUserProfiles(
            int? maxResults = 10, int? skip = 0, string search = null,
            List<int> userGroupIds = null, List<int> userManagerIds = null, List<int> userIds = null,
            AccountStatus? accountStatus = null, string role = null, string department = null, List<int> organizationIds = null,
            UserType? userType = null, ClientLicenseType? clientLicenseType = null,
            UserAdminViewSort? sort = null, List<AdminUserLoadField> dataFields = null);
        Task ChangeUserPassword(int userId, ChangeUserPasswordRequestDto request);
        /// <summary>
        /// Takes no input and returns the new password as a string.
        /// </summary>
        Task<string> CreateNewPassword();
        Task<UserAdminProfileDto> CreateUser(UserProfileAdminPostDto request);
        Task DeactivateClientLicense(int userId);
        Task DeleteUser(int userId);
        /// <summary>
        /// Bulk counterpart of DeleteUser, taking a list of ids.
        /// </summary>
        Task DeleteUsers(List<int> userIds);
        /// <summary>
        /// Unlike GetUserProfiles, paging here defaults to null, not 10 and 0.
        /// </summary>
        Task<PagedResultDto<string>> GetUserDepartments(int? maxResults = null, int? skip = null, string search = null,
            List<int> userGroupIds = null, AccountStatus? accountStatus = null);
        Task<UserAdminProfileDto> GetUserProfile(int userId);
        /// <summary>
        /// Takes the same filter set and null paging defaults as GetUserDepartments.
        /// </summary>
        Task<PagedResultDto<string>> GetUserRoles(int? maxResults = null, int? skip = null, string search = null,
            List<int> userGroupIds = null, AccountStatus? accountStatus = null);
        Task<UserAdminProfileDto> UpdateUserProfile(int userId, UserProfileAdminPatchDto request);
        /// <summary>
        /// Returns a job token rather than profiles, unlike the single-user update, which returns
        /// the updated profile.
        /// </summary>
        Task<JobTokenResultDto> UpdateUserProfiles(List<int> userIds, UserProfileAdminBulkPatchDto request);
        Task<JobTokenResultDto> InviteUsers(UserProfileAdminInviteDto request);
        /// <summary>
        /// Takes only a userId; nothing is returned.
        /// </summary>
        Task ResendUserInvite(int userId);
    }
}
