using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto
{
  /// <summary>
  /// Representstba holder of the duration options.
  /// </summary>
  public class DurationOptionsDto
  {
    /// <summary>
    /// Number of days in a month.
    /// </summary>
    [Range(1, 100)]
    public int DaysPerMonth { get; set; }

    /// <summary>
    /// Number of minutes in a day.
    /// </summary>
    [Range(1, 1440)]
    public int MinutesPerDay { get; set; }

    /// <summary>
    /// Number of minutes in a week.
    /// </summary>
    [Range(1, 10080)]
    public int MinutesPerWeek { get; set; }
  }
}
