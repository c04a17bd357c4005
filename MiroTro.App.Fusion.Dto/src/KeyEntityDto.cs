using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto
{
  /// <summary>
  /// Key Entity DTO. Includes a Key field.
  /// </summary>
  public class KeyEntityDto : NameEntityDto
  {
    /// <summary>
    /// Key.
    /// </summary>
    [RequiredEmpty]
    public string Key { get; set; }
  }
}
