using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users.Notifications
{
  /// <summary>
  /// Holds User Activity notification settings.
  /// </summary>
  public class UserActivityNotificationSettingsDto
  {
    /// <summary>
    /// Gets or sets Mention settings.
    /// </summary>
    [Required]
    public NotificationSettingsDto Mention { get; set; }

    /// <summary>
    /// Gets or sets Reaction settings.
    /// </summary>
    [Required]
    public NotificationSettingsDto Reaction { get; set; }
  }
}
