/*
 * Detail payloads for activity notifications, each inheriting ActivityDate from NotificationDto.
 * Abstract bases group them by subject: NotificationTaskDto adds the task, NotificationProjectDto
 * the project and optional updating user, NotificationProjectTaskDto both, and
 * NotificationMentionReactionDto a generic entity with an optional comment id. Concrete classes
 * add the fields of one event, and the empty subclasses differ only by type. The helper shapes at
 * the end describe link changes, criticality indicators and buffered endpoints.
 */
namespace MiroTro.App.Fusion.Dto.Announcements
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using MiroTro.App.Base.Dto;
    using MiroTro.App.Base.Dto.Attributes;
    using MiroTro.App.Fusion.Dto.Tasks;
    using MiroTro.App.Fusion.Dto.Tasks.History;
    using MiroTro.Entities;
    using MiroTro.Entities.History;
    using MiroTro.Data.Model.Common.Extensions;
    using MiroTro.App.Fusion.Dto.Users;

    public abstract class NotificationDto
    {
        [Required]
        [UserDateTimeZone]
        public DateTime ActivityDate { get; set; }
    }

    public abstract class NotificationTaskDto : NotificationDto
    {
        [Required]
        public KeyEntityDto Task { get; set; }
    }

    /// <summary>
    /// Also the base of the assigned and added notifications, so those inherit UpdatedByUser,
    /// TaskHistoryId and DurationOptions.
    /// </summary>
    public class NotificationTaskUpdatedDto : NotificationTaskDto
    {
        public UserNameInfoDto? UpdatedByUser
        {
            get;
            set;
        }

        public int TaskHistoryId { get; set; }

        [Required]
        public DurationOptionsDto DurationOptions { get; set; }
    }

    public class NotificationTaskAssignedDto : NotificationTaskUpdatedDto
    {
        public UserNameInfoDto? AssignedUser
        {
            get;
            set;
        }
    }

    public class NotificationTaskAddedDto : NotificationTaskUpdatedDto
    {
        /// <summary>
        /// Unlike Project on the project-based notifications, this Project is not marked Required.
        /// </summary>
        public KeyEntityDto Project { get; set; }
    }

    /// <summary>
    /// Carries only ActivityDate and Task; the class itself tells which event happened.
    /// </summary>
    public class NotificationTaskEligibilityDto : NotificationTaskDto
    {
    }

    public class NotificationTaskCriticalityDto : NotificationTaskDto
    {
        [Required]
        public TaskIndicatorsNotificationDto TaskIndicators { get; set; }

        [Required]
        public DurationOptionsDto DurationOptions { get; set; }
    }

    public abstract class NotificationProjectDto : NotificationDto
    {
        [Required]
        public KeyEntityDto Project { get; set; }

        public UserNameInfoDto? UpdatedByUser { get; set; }
    }

    /// <summary>
    /// StatusDate and each endpoint's Status, BufferUsed and ChainDone use history field value
    /// types. UpdateComment is the only optional detail.
    /// </summary>
    public class NotificationProjectScheduleUpdatedDto : NotificationProjectDto
    {
        [Required]
        public DateTimeHistoryFieldValueDto StatusDate { get; set; }
            
        [Required]
        public List<EndpointNotificationDto> BufferedEndpoints { get; set; }

        public string? UpdateComment { get; set; }
    }

    /// <summary>
    /// CheckIn, CheckOut and Restore add nothing to NotificationProjectDto; only the class tells
    /// them apart.
    /// </summary>
    public class NotificationProjectCheckInDto : NotificationProjectDto
    {
    }

    public class NotificationProjectCheckOutDto : NotificationProjectDto
    {
    }

    public class NotificationProjectRestoreDto : NotificationProjectDto
    {
    }
    public class NotificationProjectChangedLinksDto : NotificationProjectDto
    {
        [Required]
        public List<TaskLinkNotificationDto> TaskLinkChanges { get; set; }
    }

    /// <summary>
    /// Does not derive from NotificationProjectDto, so code that expects that base will not accept
    /// the add-task and delete-task notifications.
    /// </summary>
    public abstract class NotificationProjectTaskDto : NotificationDto
    {
        [Required]
        public KeyEntityDto Project { get; set; }

        [Required]
        public KeyEntityDto Task { get; set; }

        public UserNameInfoDto? UpdatedByUser { get; set; }
    }

    public class NotificationProjectAddTaskDto : NotificationProjectTaskDto
    {
    }

    public class NotificationProjectDeleteTaskDto : NotificationProjectTaskDto
    {
    }

    public abstract class NotificationMentionReactionDto : NotificationDto
    {
        [Required]
        public KeyEntityDto Entity { get; set; }

        public UserNameInfoDto? UpdatedByUser { get; set; }

        /// <summary>
        /// Nullable here, while CommentId on the commented notifications is a plain int, so a
        /// mention or reaction need not point to a comment.
        /// </summary>
        public int? CommentId { get; set; }
    }

    public class NotificationUserMentionDto : NotificationMentionReactionDto
    {
        public NotificationMentionSourceType EntitySourceType { get; set; }

        [RequiredEmpty]
        public string Mention { get; set; }
    }

    public class NotificationUserReactionDto : NotificationMentionReactionDto
    {
        public NotificationReactionSourceType EntitySourceType { get; set; }
    }

    /// <summary>
    /// Declares its own UpdatedByUser because NotificationTaskDto has none; the project variant
    /// inherits it from NotificationProjectDto.
    /// </summary>
    public class NotificationTaskCommentedDto : NotificationTaskDto
    {
        public UserNameInfoDto? UpdatedByUser
        {
            get;
            set;
        }

        public int CommentId { get; set; }

        [RequiredEmpty]
        public string? Comment
        {
            get;
            set;
        }
    }

    public class NotificationProjectCommentedDto : NotificationProjectDto
    {
        public int CommentId
        {
            get;
            set;
        }

        [RequiredEmpty]
        public string? Comment
        {
            get;
            set;
        }
    }

    public class TaskLinkNotificationDto
    {
        [Required]
        public KeyEntityDto Predecessor { get; set; }

        [Required]
        public KeyEntityDto Successor { get; set; }

        public ItemState State { get; set; }
    }

    public class TaskIndicatorsNotificationDto
    {
        public int CriticalIn { get; set; }
        [RequiredEmpty]
        public string? EndpointName { get; set; }
        public KeyEntityDto? Endpoint { get; set; }

    }

    /// <summary>
    /// Inherits its key fields from KeyEntityDto, so a buffered endpoint is identified the same way
    /// as the Project and Task references, plus three required history values.
    /// </summary>
    public class EndpointNotificationDto : KeyEntityDto
    {
        [Required]
        public BufferStatusHistoryFieldValueDto Status { get; set; }
        [Required]
        public IntegerHistoryFieldValueDto BufferUsed { get; set; }
        [Required]
        public IntegerHistoryFieldValueDto ChainDone { get; set; }
    }
}
