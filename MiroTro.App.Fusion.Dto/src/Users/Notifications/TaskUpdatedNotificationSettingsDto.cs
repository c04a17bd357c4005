namespace MiroTro.App.Fusion.Dto.Users.Notifications
{
  /// <summary>
  /// Holds task notification settings.
  /// </summary>
  public class TaskUpdatedNotificationSettingsDto : NotificationSettingsDto
  {
    /// <summary>
    /// Flag to only recieve Task Status Change Updates.
    /// </summary>
    public bool StatusUpdatesOnly { get; set; }
  }
}
