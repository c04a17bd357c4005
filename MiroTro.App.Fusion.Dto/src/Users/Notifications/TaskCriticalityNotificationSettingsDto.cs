using MiroTro.Data.Model.Common.Users.Notifications;

namespace MiroTro.App.Fusion.Dto.Users.Notifications
{
  /// <summary>
  /// Holds task criticality notification settings.
  /// </summary>
  public class TaskCriticalityNotificationSettingsDto : NotificationSettingsDto
  {
    /// <summary>
    /// Gets or sets task sensitivity level.
    /// 
    /// It can have these values: 
    /// AsSoonAsPossible = 1
    /// WithinFirstDay = 2
    /// WithinFirstWeek = 3
    /// WithinFirstMonth = 4
    /// WithinQuarter = 5
    /// WithinYear = 6
    /// </summary>
    public NotificationCriticalTaskSensitivity CriticalTaskSensitivity { get; set; }
  }
}
