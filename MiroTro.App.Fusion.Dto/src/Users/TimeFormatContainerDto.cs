using MiroTro.App.Base.Dto;
using MiroTro.Entities;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Holds an update string.
  /// </summary>
  public class TimeFormatContainerDto
  {
    /// <summary>
    /// Time Format.
    /// </summary>
    public TimeFormat TimeFormat { get; set; }
  }
}
