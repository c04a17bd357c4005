using MiroTro.App.Base.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Class that represents last login information.
  /// </summary>
  public class UserLastLoginDto
  {
    /// <summary>
    /// Last login time.
    /// </summary>
    [UserDateTimeZone]
    public DateTime Time { get; set; }

    /// <summary>
    /// App version.
    /// </summary>
    public string AppVersion { get; set; }
  }
}
