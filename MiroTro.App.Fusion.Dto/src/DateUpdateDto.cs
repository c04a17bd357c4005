using MiroTro.App.Base.Dto;
using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.App.Fusion.Dto.Users;

namespace MiroTro.App.Fusion.Dto
{
  /// <summary>
  /// Holds an update date. Date is expected to be in Project's time zone.
  /// </summary>
  public class DateUpdateDto
  {
    /// <summary>
    /// Holds a project date.
    /// </summary>
    [ProjectDateTime]
    public virtual DateTime? Date { get; set; }
  }

  /// <summary>
  /// Holds an update date. Date is expected to be in user's time zone.
  /// </summary>
  public class DateUpdateUserTimeZoneDto : DateUpdateDto
  {
    /// <summary>
    /// Holds a user date.
    /// </summary>
    [UserDateTimeZone]
    public override DateTime? Date { get; set; }
  }
}
