/*
 * Single entry in an activity feed: ActivityType names the kind of activity, IsNew flags the
 * entry, and nullable properties hold the details, one per notification kind. Nothing in this
 * class links ActivityType to which detail property is set. Producers and readers must agree on
 * that pairing, and a new activity kind needs both an ActivityType value and a property here.
 */
namespace MiroTro.App.Fusion.Dto.Announcements
{
    using MiroTro.Data.Model.Common.Announcements;
    using MiroTro.App.Base.Dto;
    using System.ComponentModel.DataAnnotations;

    [SwaggerIncludeType]
    public class ActivityNotificationDto : EntityDto
    {
        /// <summary>Gets or sets the ActivityType</summary>
        public ActivityType ActivityType
        {
            get;
            set;
        }

        public bool IsNew
        {
            get;
            set;
        }

        /// <summary>
        /// Its type derives from NotificationTaskUpdatedDto, so it also carries the updating user,
        /// history id and duration options.
        /// </summary>
        public NotificationTaskAssignedDto? TaskAssigned
        {
            get;
            set;
        }

        public NotificationTaskUpdatedDto? TaskUpdated
        {
            get;
            set;
        }

        public NotificationTaskEligibilityDto? TaskEligibility
        {
            get;
            set;
        }

        public NotificationTaskCriticalityDto? TaskCriticality
        {
            get;
            set;
        }

        public NotificationProjectScheduleUpdatedDto? ProjectScheduleUpdated
        {
            get;
            set;
        }

        public NotificationProjectCheckInDto? ProjectCheckIn
        {
            get;
            set;
        }

        public NotificationProjectCheckOutDto? ProjectCheckOut
        {
            get;
            set;
        }

        public NotificationProjectRestoreDto? ProjectRestore
        {
            get;
            set;
        }

        /// <summary>
        /// Carries project, task and updating user through NotificationProjectTaskDto.
        /// NotificationProjectAddTaskDto has no property here, and TaskAdded holds the different
        /// type NotificationTaskAddedDto.
        /// </summary>
        public NotificationProjectDeleteTaskDto? ProjectDeleteTask
        {
            get;
            set;
        }

        public NotificationProjectChangedLinksDto? ProjectChangedLinks
        {
            get;
            set;
        }

        /// <summary>
        /// UserMention and UserReaction share NotificationMentionReactionDto, which holds the
        /// referenced entity and an optional comment id.
        /// </summary>
        public NotificationUserMentionDto? UserMention
        {
            get;
            set;
        }

        public NotificationUserReactionDto? UserReaction { get; set; }

        public NotificationTaskCommentedDto? TaskCommented
        {
            get;
            set;
        }

        public NotificationProjectCommentedDto? ProjectCommented
        {
            get;
            set;
        }

        public NotificationTaskAddedDto? TaskAdded { get; set; }
    }
}
