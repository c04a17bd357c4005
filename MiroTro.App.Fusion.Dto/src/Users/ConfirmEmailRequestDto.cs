using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users
{
  /// <summary>
  /// Request holder for an confirm email operation.
  /// </summary>
  public class ConfirmEmailRequestDto
  {
    /// <summary>
    /// Confirmation Token.
    /// </summary>
    [Required]
    [StringLength(64, MinimumLength = 1)]
    public string ConfirmationToken { get; set; }
  }
}
