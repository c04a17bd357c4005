using MiroTro.Data.Model.Common.Email;
using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users.Notifications
{
  /// <summary>
  /// Holds user notification settings.
  /// </summary>
  public class UserNotificationSettingsDto
  {
    /// <summary>
    /// User's selected email notification type option.
    /// Available options are:
    /// - 0: DailyDigest.
    /// - 1: Instant.
    /// - 2: DisableNotification.
    /// </summary>
    public EmailNotificationType EmailNotificationType { get; set; }

    /// <summary>
    /// User's settings for User Activity notifications.
    /// </summary>
    [Required]
    public UserActivityNotificationSettingsDto UserNotifications { get; set; }

    /// <summary>
    /// User's settings for receiving notifications as an assignee.
    /// </summary>
    [Required]
    public TaskActivityNotificationSettingsDto AssigneeNotifications { get; set; }

    /// <summary>
    /// User's settings for receiving notifications as Task Manager.
    /// </summary>
    [Required]
    public TaskActivityNotificationSettingsDto TaskManagerNotifications { get; set; }

    /// <summary>
    /// User's settings for receiving notifications as Resource Manager.
    /// </summary>
    [Required]
    public TaskActivityNotificationSettingsDto ResourceManagerNotifications { get; set; }

    /// <summary>
    /// User's settings for receiving notifications as User Manager.
    /// </summary>
    [Required]
    public TaskActivityNotificationSettingsDto UserManagerNotifications { get; set; }

    /// <summary>
    /// User's settings for receiving notifications as Task subscriber.
    /// </summary>
    [Required]
    public TaskActivityNotificationSettingsDto TaskSubscribeNotifications { get; set; }

    /// <summary>
    /// User's settings for receiving notifications as Project Manager.
    /// </summary>
    [Required]
    public ProjectActivityNotificationSettingsDto ProjectManagerNotifications { get; set; }

    /// <summary>
    /// User's settings for receiving notifications as Project subscriber.
    /// </summary>
    [Required]
    public ProjectActivityNotificationSettingsDto ProjectSubscribeNotifications { get; set; }
  }
}
