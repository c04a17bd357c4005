namespace MiroTro.App.Fusion.Dto.Users.Notifications
{
  /// <summary>
  /// Notifications Settings.
  /// </summary>
  public class NotificationSettingsDto
  {
		/// <summary>
		/// Gets a value indicating whether the user is receiving this notification.
		/// </summary>
		public bool IsNotificationEnabled { get; set; }
  }
}
