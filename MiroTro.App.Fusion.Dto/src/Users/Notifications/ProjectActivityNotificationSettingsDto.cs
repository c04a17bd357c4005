using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users.Notifications
{
  /// <summary>
  /// Holds Project notification settings.
  /// </summary>
  public class ProjectActivityNotificationSettingsDto
  {
    /// <summary>
    /// Gets or sets Project Update settings.
    /// </summary>
    [Required]
    public NotificationSettingsDto ScheduleUpdate { get; set; }

    /// <summary>
    /// Gets or sets Task Check In settings.
    /// </summary>
    [Required]
    public NotificationSettingsDto CheckInCheckOut { get; set; }

    /// <summary>
    /// Gets or sets Task Created/Deleted settings.
    /// </summary>
    [Required]
    public NotificationSettingsDto AddedOrDeletedTask { get; set; }

    /// <summary>
    /// Gets or sets Task Link settings.
    /// </summary>
    [Required]
    public NotificationSettingsDto ChangedTaskLinks { get; set; }

    /// <summary>
    /// Gets or sets Task Activity settings.
    /// </summary>
    [Required]
    public TaskActivityNotificationSettingsDto TaskActivity { get; set; }
  }
}
