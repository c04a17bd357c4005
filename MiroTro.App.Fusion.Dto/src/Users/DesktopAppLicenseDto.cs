using MiroTro.App.Base.Dto;
using MiroTro.Data.Model.Common.Licensing;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// DTO used to configure a user's desktop app license.
  /// </summary>
  public class DesktopAppLicenseDto
  {
    /// <summary>
    /// Type of license assigned to a client.
    /// </summary>
    public ClientLicenseType ClientLicenseType { get; set; }

    /// <summary>
    /// Gets a value if the desktop app license for this user is available for this computer.
    /// This is irrespective of other factors like whether this matches the Assigned User property.
    /// </summary>
    public bool IsDesktopAppComputerRegistered { get; set; }
  }
}
