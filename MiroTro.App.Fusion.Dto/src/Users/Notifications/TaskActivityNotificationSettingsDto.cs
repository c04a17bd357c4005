using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users.Notifications
{
  /// <summary>
  /// Holds Task notification settings.
  /// </summary>
  public class TaskActivityNotificationSettingsDto
  {
    /// <summary>
    /// Gets or sets settings for on-change notification to assigned users.
    /// </summary>
    [Required]
    public NotificationSettingsDto TaskAssigned { get; set; }

    /// <summary>
    /// Gets or sets settings for on-change notificaiton to change in Tasks.
    /// </summary>
    [Required]
    public TaskUpdatedNotificationSettingsDto TaskUpdated { get; set; }

    /// <summary>
    /// Gets or sets settings for on-change notificaiton to change in Task eligibility.
    /// </summary>
    [Required]
    public TaskEligibilityNotificationSettingsDto TaskEligibility { get; set; }

    /// <summary>
    /// Gets or sets settings for on-change notificaiton to change in Task criticality.
    /// </summary>
    [Required]
    public TaskCriticalityNotificationSettingsDto TaskCriticality { get; set; }
  }
}
