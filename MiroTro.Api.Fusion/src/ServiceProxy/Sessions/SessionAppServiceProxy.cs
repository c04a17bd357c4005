/*
 * Implements the session service contract on the client side by turning each call into one HTTP
 * request through the injected IWebApiClient, all under the api/v1/session root. No state is kept
 * besides the client and the root path, so the methods do not depend on being called in any order.
 * Several operations share one path and differ only by HTTP verb. The two calls with query
 * parameters build them with QueryBuilder.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Api;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Auth;
using MiroTro.App.Fusion.Api.Sessions;
using MiroTro.App.Fusion.Dto.Announcements;
using MiroTro.App.Fusion.Dto.Jobs;
using MiroTro.App.Fusion.Dto.Sessions;

namespace MiroTro.Api.Fusion.ServiceProxy.Sessions
{
    public class SessionAppServiceProxy : ISessionAppService
    {
        /// <summary>
        /// Every method returns the task from this client directly, without awaiting or wrapping
        /// it, so the caller sees whatever that task yields or throws.
        /// </summary>
        private readonly IWebApiClient _client;

        /// <summary>
        /// Base path for every request here; it is private, unlike the public root of the task
        /// proxy.
        /// </summary>
        private static string Root { get; } = "api/v1/session";
        
        public SessionAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }
        
        /// <summary>
        /// The bare root carries three operations: POST logs in, DELETE in Logout ends the session,
        /// and GET in GetCurrentLoginInfo reads it.
        /// </summary>
        public Task<TokenResultModel> Login(AuthRequest request)
        {
            return _client.Send<TokenResultModel>(HttpMethodType.Post, $"{Root}", request);
        }

        public Task<TokenResultModel> LoginApiKey(AuthApiKeyRequest request)
        {
            return _client.Send<TokenResultModel>(HttpMethodType.Post, $"{Root}/api-key", request);
        }

        public Task Logout()
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}");
        }

        public Task<SessionInfo> GetCurrentLoginInfo()
        {
            return _client.Send<SessionInfo>(HttpMethodType.Get, $"{Root}");
        }

        /// <summary>
        /// Unlike the other login calls, this one sends no request body, only a POST to the windows
        /// sub-path.
        /// </summary>
        public Task<TokenResultModel> LoginWindows()
        {
            return _client.Send<TokenResultModel>(HttpMethodType.Post, $"{Root}/windows");
        }

        public Task<TokenResultModel> LoginAs(LoginAsRequest request)
        {
            return _client.Send<TokenResultModel>(HttpMethodType.Post, $"{Root}/login-as", request);
        }

        public Task<TokenResultModel> RefreshToken(RefreshTokenRequest request)
        {
            return _client.Send<TokenResultModel>(HttpMethodType.Post, $"{Root}/refresh", request);
        }

        public Task ChangePassword(ChangePasswordRequest request)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/change-password", request);
        }
        
        public Task<List<JobStatusDto>> GetJobs()
        {
            return _client.Send<List<JobStatusDto>>(HttpMethodType.Get, $"{Root}/jobs");
        }
        
        /// <summary>
        /// String interpolation formats the Guid in its default hyphenated form, and that text
        /// becomes the last path segment.
        /// </summary>
        public Task<JobStatusResultDto> GetJob(Guid jobToken)
        {
            return _client.Send<JobStatusResultDto>(HttpMethodType.Get, $"{Root}/jobs/{jobToken}");
        }
        
        public Task CreateForgotPasswordRequest(ForgotPasswordRequestDto request)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/forgot-password", request);
        }
        
        public Task<bool> ValidateForgotPasswordResetCode(ValidatePasswordChangeRequestDto request)
        {
            return _client.Send<bool>(HttpMethodType.Post, $"{Root}/forgot-password/validate", request);
        }
        
        public Task ChangeForgotPassword(ForgotPasswordChangeRequestDto request)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/forgot-password/change-password", request);
        }

        /// <summary>
        /// The timestamp is passed to QueryBuilder under the name given by nameof, so renaming the
        /// parameter changes the name sent to the server. It may be null.
        /// </summary>
        public Task<SessionStateDto> GetSessionState(long? previousSessionTimestamp)
        {
            var qb = QueryBuilder.Create().Add(nameof(previousSessionTimestamp), previousSessionTimestamp);

            return _client.Send<SessionStateDto>(HttpMethodType.Get, $"{Root}/state?{qb.Build()}");
        }

        public Task<List<AnnouncementNotificationDto>> GetAnnouncementNotifications()
        {
            return _client.Send<List<AnnouncementNotificationDto>>(HttpMethodType.Get, $"{Root}/notifications/announcements");
        }
        
        /// <summary>
        /// A call with no arguments hands the builder skip = null and maxResults = 10, so a caller
        /// wanting more than ten items must pass maxResults explicitly.
        /// </summary>
        public Task<PagedResultDto<ActivityNotificationDto>> GetActivityNotifications(int? skip = null, int? maxResults = 10)
        {
            var qb = QueryBuilder.Create()
                .Add(nameof(skip), skip)
                .Add(nameof(maxResults), maxResults);

            return _client.Send<PagedResultDto<ActivityNotificationDto>>(HttpMethodType.Get, $"{Root}/notifications/activities?{qb.Build()}");
        }

        public Task ResetActivityCounter()
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/notifications/reset-activity-counter");
        }

        /// <summary>
        /// The announcement id goes into the path, and the last segment picks view or dismiss. Both
        /// are POSTs with no body.
        /// </summary>
        public Task MarkAnnouncementAsViewed(int announcementId)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/notifications/announcements/{announcementId}/view");
        }

        public Task DismissAnnouncement(int announcementId)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/notifications/announcements/{announcementId}/dismiss");
        }

        public Task DismissNotification(int activityNotificationId)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/notifications/activities/{activityNotificationId}/dismiss");
        }

        /// <summary>
        /// Acts on the whole activity collection; no ids are sent.
        /// </summary>
        public Task DismissAllNotifications()
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/notifications/activities/dismiss-all");
        }
    }
}
