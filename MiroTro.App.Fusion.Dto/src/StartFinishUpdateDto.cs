using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto
{
  /// <summary>
  /// Holds an update request dates.
  /// </summary>
  public class StartFinishUpdateDto
  {
    /// <summary>
    /// User Start date time.
    /// </summary>
    [UserDateTimeZone]
    public DateTime? Start { get; set; }

    /// <summary>
    /// User Finish date time.
    /// </summary>
    [UserDateTimeZone]
    public DateTime? Finish { get; set; }
  }
}
