/*
 * Maps each admin user operation onto one HTTP call through the injected IWebApiClient, with every
 * path built from the shared Root "api/v1/admin/users". Filtered list methods collect their
 * arguments into a QueryBuilder and append its built string after "?". Single-user calls put the
 * id in the path and send any request DTO as the body. Bulk update and invite return a
 * JobTokenResultDto instead of changed profiles. The class keeps no state beyond the client, so
 * calls are independent and can come in any order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Api.Admin.User;
using MiroTro.App.Fusion.Dto.Admin.Users;
using MiroTro.App.Fusion.Dto.Jobs;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Entities;
using MiroTro.Data.Model.Common.Licensing;

namespace MiroTro.Api.Fusion.ServiceProxy.Admin.User
{
    public class AdminUserAppServiceProxy : IAdminUserAppService
    {
        /// <summary>
        /// Public and static, so it can be read without an instance; every route below starts with
        /// it, so changing it moves all admin user calls.
        /// </summary>
        public static string Root { get; } = "api/v1/admin/users";

        private readonly IWebApiClient _client;

        public AdminUserAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Each argument is added under its own name in the order listed. With defaults, a call
        /// asks for skip 0 and maxResults 10, and every filter and the sort are null. How null
        /// values and lists show up in the query is up to QueryBuilder.
        /// </summary>
        public Task<PagedResultDto<UserAdminProfileDto>> GetUserProfiles(
            int? maxResults = 10,
            int? skip = 0,
            string search = null,
            List<int> userGroupIds = null,
            List<int> userManagerIds = null,
            List<int> userIds = null,
            AccountStatus? accountStatus = null,
            string role = null,
            string department = null,
            List<int> organizationIds = null,
            UserType? userType = null,
            ClientLicenseType? clientLicenseType = null,
            UserAdminViewSort? sort = null,
            List<AdminUserLoadField> dataFields = null)
        {
            var query = QueryBuilder.Create()
                .Add("maxResults", maxResults)
                .Add("skip", skip)
                .Add("search", search)
                .Add("userGroupIds", userGroupIds)
                .Add("userManagerIds", userManagerIds)
                .Add("userIds", userIds)
                .Add("accountStatus", accountStatus)
                .Add("role", role)
                .Add("department", department)
                .Add("organizationIds", organizationIds)
                .Add("userType", userType)
                .Add("clientLicenseType", clientLicenseType)
                .Add("sort", sort)
                .Add("dataFields", dataFields);

            // The query string is appended even when every filter is null, so the path always ends
            // in "?" followed by whatever Build returns.
            return _client.Send<PagedResultDto<UserAdminProfileDto>>(HttpMethodType.Get, $"{Root}?{query.Build()}");
        }

        public Task<UserAdminProfileDto> GetUserProfile(int userId)
        {
            return _client.Send<UserAdminProfileDto>(HttpMethodType.Get, $"{Root}/{userId}");
        }

        /// <summary>
        /// PUT to the user's password sub-path with the request DTO as the body; no result is read
        /// back.
        /// </summary>
        public Task ChangeUserPassword(int userId, ChangeUserPasswordRequestDto request)
        {
            return _client.Send(HttpMethodType.Put, $"{Root}/{userId}/password", request);
        }

        /// <summary>
        /// POST with no body and no user id; the reply body is returned as a plain string.
        /// </summary>
        public Task<string> CreateNewPassword()
        {
            return _client.Send<string>(HttpMethodType.Post, $"{Root}/new-password");
        }

        public Task<UserAdminProfileDto> CreateUser(UserProfileAdminPostDto request)
        {
            return _client.Send<UserAdminProfileDto>(HttpMethodType.Post, Root, request);
        }

        public Task DeleteUser(int userId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/{userId}");
        }

        /// <summary>
        /// PATCH with the partial DTO returns the server's profile, unlike ChangeUserPassword,
        /// which returns nothing.
        /// </summary>
        public Task<UserAdminProfileDto> UpdateUserProfile(int userId, UserProfileAdminPatchDto request)
        {
            return _client.Send<UserAdminProfileDto>(HttpMethodType.Patch, $"{Root}/{userId}", request);
        }

        public Task DeactivateClientLicense(int userId)
        {
            // Targets a sub-resource of the user rather than Root/{userId} itself, as DeleteUser
            // does.
            return _client.Send(HttpMethodType.Delete, $"{Root}/{userId}/client-app-license-activation");
        }

        /// <summary>
        /// Same defaults and query pattern as GetUserProfiles but with only five filters; the page
        /// holds department names as strings.
        /// </summary>
        public Task<PagedResultDto<string>> GetUserDepartments(
            int? maxResults = 10,
            int? skip = 0,
            string search = null,
            List<int> userGroupIds = null,
            AccountStatus? accountStatus = null)
        {
            var query = QueryBuilder.Create()
                .Add("maxResults", maxResults)
                .Add("skip", skip)
                .Add("search", search)
                .Add("userGroupIds", userGroupIds)
                .Add("accountStatus", accountStatus)
                ;

            return _client.Send<PagedResultDto<string>>(HttpMethodType.Get, $"{Root}/departments?{query.Build()}");
        }



        /// <summary>
        /// Shares its parameters and query building with GetUserDepartments; only the sub-path
        /// differs.
        /// </summary>
        public Task<PagedResultDto<string>> GetUserRoles(
            int? maxResults = 10,
            int? skip = 0,
            string search = null,
            List<int> userGroupIds = null,
            AccountStatus? accountStatus = null)
        {
            var query = QueryBuilder.Create()
                .Add("maxResults", maxResults)
                .Add("skip", skip)
                .Add("search", search)
                .Add("userGroupIds", userGroupIds)
                .Add("accountStatus", accountStatus)
                ;

            return _client.Send<PagedResultDto<string>>(HttpMethodType.Get, $"{Root}/roles?{query.Build()}");
        }

        /// <summary>
        /// The ids go in the query while the patch DTO is the POST body; callers get a job token
        /// rather than the updated profiles.
        /// </summary>
        public Task<JobTokenResultDto> UpdateUserProfiles(List<int> userIds, UserProfileAdminBulkPatchDto request)
        {
            var query = QueryBuilder.Create()
                .Add("userIds", userIds)
                ;

            return _client.Send<JobTokenResultDto>(HttpMethodType.Post, $"{Root}/bulk-update?{query.Build()}", request);
        }

        public Task<JobTokenResultDto> InviteUsers(UserProfileAdminInviteDto request)
        {
            return _client.Send<JobTokenResultDto>(HttpMethodType.Post, $"{Root}/invite", request);
        }

        public Task ResendUserInvite(int userId)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/{userId}/resend-invite");
        }

        /// <summary>
        /// This DELETE carries no body, so the ids travel only in the bulk-delete query string.
        /// </summary>
        public Task DeleteUsers(List<int> userIds)
        {
            var query = QueryBuilder.Create()
                .Add("userIds", userIds)
                ;

            return _client.Send(HttpMethodType.Delete, $"{Root}/bulk-delete?{query.Build()}");
        }
    }
}
