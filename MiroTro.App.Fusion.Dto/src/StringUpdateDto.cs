using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto
{
  /// <summary>
  /// Holds an update string.
  /// </summary>
  public class StringUpdateDto
  {
    /// <summary>
    /// String to update.
    /// </summary>
    [TrimString]
    public string Text { get; set; }
  }
}
