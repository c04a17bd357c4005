using MiroTro.App.Base.Dto;
using MiroTro.Entities;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Holds an update string.
  /// </summary>
  public class DateFormatContainerDto
  {
    /// <summary>
    /// Date Format.
    /// </summary>
    public DateFormat DateFormat { get; set; }
  }
}
