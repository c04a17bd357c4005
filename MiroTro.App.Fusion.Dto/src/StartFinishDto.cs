using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Tasks;
using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Dto.Users;

namespace MiroTro.App.Fusion.Dto
{
  /// <summary>
  /// Holds an update dates. Dates are expected to be in Project's time zone.
  /// </summary>
  public class StartFinishDto
  {
    /// <summary>
    /// Project Start date time.
    /// </summary>
    [ProjectDateTime]
    public virtual DateTime? Start { get; set; }

    /// <summary>
    /// Project Finish date time.
    /// </summary>
    [ProjectDateTime]
    public virtual DateTime? Finish { get; set; }
  }

  /// <summary>
  /// Holds an update dates. Dates are expected to be in user's time zone.
  /// </summary>
  public class StartFinishUserTimeZoneDto : StartFinishDto
  {
    /// <summary>
    /// User Start date time.
    /// </summary>
    [UserDateTimeZone]
    public override DateTime? Start { get; set; }

    /// <summary>
    /// User Finish date time.
    /// </summary>
    [UserDateTimeZone]
    public override DateTime? Finish { get; set; }
  }
}
