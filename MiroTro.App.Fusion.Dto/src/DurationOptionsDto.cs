using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common;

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
    [Range(DurationOptionsConstants.MinDaysPerMonth, DurationOptionsConstants.MaxDaysPerMonth)]
    public int DaysPerMonth { get; set; }

    /// <summary>
    /// Number of minutes in a day.
    /// </summary>
    [Range(DurationOptionsConstants.MinMinutesPerDay, DurationOptionsConstants.MaxMinutesPerDay)]
    public int MinutesPerDay { get; set; }

    /// <summary>
    /// Number of minutes in a week.
    /// </summary>
    [Range(DurationOptionsConstants.MinMinutesPerWeek, DurationOptionsConstants.MaxMinutesPerWeek)]
    public int MinutesPerWeek { get; set; }
  }
}
