/*
 * Exposes user lookups and the current user's account operations as HTTP calls through the
 * injected IWebApiClient, all under "api/v1/users". Paths under "me" carry no user id, while
 * GetUserInfo and GetUserProfileImage put one in the path. The list calls pass their filters
 * through QueryBuilder. The image upload builds a multipart body from a caller's stream, and the
 * image download is buffered in memory and returned as bytes. The class keeps only the client, so
 * calls share no state.
 */
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Api.Users;
using MiroTro.App.Fusion.Dto.Filters;
using MiroTro.App.Fusion.Dto.MyTeam;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.App.Fusion.Dto.Users.Notifications;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using MiroTro.App.Base.Dto;

namespace MiroTro.Api.Fusion.ServiceProxy.Users
{
    public class UserAppServiceProxy : IUserAppService
    {
        private readonly IWebApiClient _client;

        /// <summary>
        /// The groups endpoint also hangs off this root, at Root/groups.
        /// </summary>
        public static string Root { get; } = "api/v1/users";

        public UserAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        public Task<UserProfileDto> GetMyProfile()
        {
            return _client.Send<UserProfileDto>(HttpMethodType.Get, $"{Root}/me");
        }

        public Task<UserInfoDto> GetUserInfo(int userId)
        {
            return _client.Send<UserInfoDto>(HttpMethodType.Get, $"{Root}/{userId}");
        }

        /// <summary>
        /// The reply is deserialized as UserDto, but the method returns a plain Task, so callers
        /// cannot reach that value.
        /// </summary>
        public Task UpdateMyProfile(UserProfilePatchDto userProfilePatch)
        {
            return _client.Send<UserDto>(HttpMethodType.Patch, $"{Root}/me", userProfilePatch);
        }

        public Task ChangeMyPassword(ChangeMyPasswordRequestDto request)
        {
            return _client.Send<UserDto>(HttpMethodType.Post, $"{Root}/me/change-password", request);
        }

        /// <summary>
        /// Unlike the admin list, skip defaults to null here while maxResults defaults to 10; each
        /// argument is added under its own name.
        /// </summary>
        public Task<PagedResultDto<UserDetailsDto>> GetUsers(string search = null, int? skip = null,
            int? maxResults = 10, List<int> userIds = null, List<int> userGroupIds = null, int? viewId = null,
            List<UserLoadField> dataFields = null, List<TaskDetailsField> taskDataFields = null,
            List<UserLoadViewSort> sorts = null, HorizonType? assignmentStart = null)
        {
            var query = QueryBuilder.Create()
            .Add("search", search)
            .Add("skip", skip)
            .Add("maxResults", maxResults)
            .Add("userIds", userIds)
            .Add("userGroupIds", userGroupIds)
            .Add("viewId", viewId)
            .Add("dataFields", dataFields)
            .Add("taskDataFields", taskDataFields)
            .Add("sorts", sorts)
            .Add("assignmentStart", assignmentStart);

            // With all defaults, only maxResults has a value; how the null arguments appear in the
            // query depends on QueryBuilder.
            return _client.Send<PagedResultDto<UserDetailsDto>>(HttpMethodType.Get, $"{Root}?{query.Build()}");
        }

        /// <summary>
        /// Asks for the groups under the users Root path. Its skip and maxResults are plain ints, so
        /// they are always sent, with defaults 0 and 10.
        /// </summary>
        public Task<PagedResultDto<UserGroupDto>> GetUserGroups(string search, bool excludeBuiltInGroups = false, int skip = 0, int maxResults = 10,
            List<int> groupIds = null)
        {
            var query = QueryBuilder.Create()
                .Add("search", search)
                .Add("skip", skip)
                .Add("maxResults", maxResults)
                .Add("excludeBuiltInGroups", excludeBuiltInGroups)
                .Add("groupIds", groupIds);

            return _client.Send<PagedResultDto<UserGroupDto>>(HttpMethodType.Get,
                $"{Root}/groups?{query.Build()}");
        }

        /// <summary>
        /// The part name "file" and fileName travel in the form data. The stream is read when the
        /// request is sent, so it must remain readable until the task completes; a resent request
        /// reads it again from where it started.
        /// </summary>
        public Task<string> UpdateUserProfileImage(string fileName, Stream stream)
        {
            // Recorded before Send so the callback can rewind to this point each time it builds
            // the body; a stream already at byte 5 is uploaded from byte 5.
            var position = stream.CanSeek ? stream.Position : 0;

            return _client.Send<string>(HttpMethodType.Put, $"{Root}/me/profile-image", request =>
            {
                if (stream.CanSeek) stream.Position = position;
                request.Content = new MultipartFormDataContent
                {
                    {new StreamContent(stream), "file", fileName}
                };
            });
        }

        /// <summary>
        /// Buffers the whole download in memory before returning, so the image's size bounds the
        /// memory used.
        /// </summary>
        public async Task<byte[]> GetUserProfileImage(int userId)
        {
            var stream = new MemoryStream();
            // DownloadStream writes into the MemoryStream. ToArray copies every written byte
            // whatever the stream's final position, so no rewind is needed before it.
            await _client.DownloadStream($"{Root}/{userId}/profile-image", stream);
            return stream.ToArray();
        }

        public Task DeleteUserProfileImage()
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/me/profile-image");
        }

        public Task SendEmailConfirmation()
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/me/send-email-confirmation");
        }

        public Task ConfirmEmail(ConfirmEmailRequestDto request)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/me/confirm-email", request);
        }

        public Task<UserInvitationInfoDto> GetInvitationInfo(string inviteToken)
        {
            // The token is placed in the path as given; this method does not escape it.
            return _client.Send<UserInvitationInfoDto>(HttpMethodType.Get, $"{Root}/me/invitation/{inviteToken}");
        }

        /// <summary>
        /// [Required] is only metadata on the parameter; this method sends the request without
        /// checking it.
        /// </summary>
        public Task AcceptInvitation([Required] UserInvitationAcceptDto request)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/me/invitation", request);
        }

        public Task<UserNotificationSettingsDto> GetMyNotificationSettings()
        {
            // This GET path ends in a slash, while the PUT in UpdateMyNotificationSettings does
            // not.
            return _client.Send<UserNotificationSettingsDto>(HttpMethodType.Get, $"{Root}/me/notification-settings/");
        }

        public Task UpdateMyNotificationSettings([Required] UserNotificationSettingsDto request)
        {
            return _client.Send(HttpMethodType.Put, $"{Root}/me/notification-settings", request);
        }
    }
}
