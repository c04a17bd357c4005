/*
 * Declares the user service contract. It covers the caller's own profile, password, profile image,
 * email confirmation and notification settings, plus invitations and lookups of other users and
 * user groups. Every member returns a Task, so callers await each call. The contract fixes only
 * signatures and defaults; it sets no required call order.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Threading.Tasks;
using MiroTro.App.Base.Api;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Filters;
using MiroTro.App.Fusion.Dto.MyTeam;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.App.Fusion.Dto.Users.Notifications;

namespace MiroTro.App.Fusion.Api.Users
{
    public interface IUserAppService : IApplicationService
    {
        Task<UserProfileDto> GetMyProfile();
        Task UpdateMyProfile(UserProfilePatchDto userProfilePatch);
        Task ChangeMyPassword(ChangeMyPasswordRequestDto request);

        /// <summary>
        /// Every argument is optional. maxResults defaults to 10, while skip and every filter and
        /// sort list default to null, so omitted filters are left for the implementation to
        /// interpret.
        /// </summary>
        Task<PagedResultDto<UserDetailsDto>> GetUsers(string search = null, int? skip = null, int? maxResults = 10,
            List<int> userIds = null,
            List<int> userGroupIds = null, int? viewId = null, List<UserLoadField> dataFields = null,
            List<TaskDetailsField> taskDataFields = null,
            List<UserLoadViewSort> sorts = null, HorizonType? assignmentStart = null);

        Task<UserInfoDto> GetUserInfo(int userId);
        /// <summary>
        /// Unlike GetUsers, search has no default and must be passed, and skip defaults to 0 rather
        /// than null.
        /// </summary>
        Task<PagedResultDto<UserGroupDto>> GetUserGroups(string search, bool excludeBuiltInGroups = false, int skip = 0, int maxResults = 10, List<int> groupIds = null);

        /// <summary>
        /// The upload takes the name and content stream separately and returns a string. Reading
        /// back gives raw bytes for any user id, and deletion takes no id.
        /// </summary>
        Task<string> UpdateUserProfileImage(string fileName, Stream stream);
        Task<byte[]> GetUserProfileImage(int userId);
        Task DeleteUserProfileImage();

        Task SendEmailConfirmation();
        Task ConfirmEmail(ConfirmEmailRequestDto request);

        Task<UserInvitationInfoDto> GetInvitationInfo(string inviteToken);
        
        /// <summary>
        /// The DataAnnotations Required attribute marks the request argument as mandatory for
        /// validation.
        /// </summary>
        Task AcceptInvitation([Required] UserInvitationAcceptDto request);

        Task<UserNotificationSettingsDto> GetMyNotificationSettings();
        Task UpdateMyNotificationSettings([Required] UserNotificationSettingsDto request);
    }
}
