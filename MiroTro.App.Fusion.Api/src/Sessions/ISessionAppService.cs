using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.App.Base.Api;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Auth;
using MiroTro.App.Fusion.Dto.Announcements;
using MiroTro.App.Fusion.Dto.Jobs;
using MiroTro.App.Fusion.Dto.Sessions;

namespace MiroTro.App.Fusion.Api.Sessions
{
    /// <summary>
    /// Login, token handling, password reset, background job status and notifications for the
    /// current user.
    /// </summary>
    public interface ISessionAppService : IApplicationService
    {
        Task<TokenResultModel> Login(AuthRequest request);

        Task<TokenResultModel> LoginApiKey(AuthApiKeyRequest request);

        // No hard logout exits because you can't end your session on the server anyway. We'll just toss the token on the client.
        Task Logout();

        Task<SessionInfo> GetCurrentLoginInfo();

        /// <summary>
        /// Login using the current session's windows identity if useWindowsLogin is configured
        /// </summary>
        Task<TokenResultModel> LoginWindows();

        /// <summary>
        /// Signs in as another user given in the request.
        /// </summary>
        Task<TokenResultModel> LoginAs(LoginAsRequest request);

        /// <summary>
        /// Login and receive a new access token. Refresh tokens are still valid afterwards, meaning that multiple can be issued until revoked.
        /// </summary>
        Task<TokenResultModel> RefreshToken(RefreshTokenRequest request);

        Task ChangePassword(ChangePasswordRequest request);

        /// <summary>
        /// Lists jobs started through the bulk and schedule calls; GetJob looks up one of them by
        /// the token those calls returned.
        /// </summary>
        Task<List<JobStatusDto>> GetJobs();

        Task<JobStatusResultDto> GetJob(Guid jobToken);

        Task CreateForgotPasswordRequest(ForgotPasswordRequestDto request);

        /// <summary>
        /// Returns false for a bad code rather than throwing, so the client can check the code
        /// before calling ChangeForgotPassword.
        /// </summary>
        Task<bool> ValidateForgotPasswordResetCode(ValidatePasswordChangeRequestDto request);

        Task ChangeForgotPassword(ForgotPasswordChangeRequestDto request);

        /// <summary>
        /// previousSessionTimestamp comes from the prior call, so the service can compare against
        /// that state; it is null on the first call.
        /// </summary>
        Task<SessionStateDto> GetSessionState(long? previousSessionTimestamp);

        Task<List<AnnouncementNotificationDto>> GetAnnouncementNotifications();

        /// <summary>
        /// Defaults to the first page of 10.
        /// </summary>
        Task<PagedResultDto<ActivityNotificationDto>> GetActivityNotifications(
            int? skip = null,
            int? maxResults = 10);

        Task ResetActivityCounter();

        Task MarkAnnouncementAsViewed(int announcementId);

        Task DismissAnnouncement(int announcementId);

        Task DismissNotification(int activityNotificationId);

        Task DismissAllNotifications();
    }
}
