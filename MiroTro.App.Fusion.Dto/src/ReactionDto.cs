using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto
{
  /// <summary>
  /// ReactionDto.
  /// </summary>
  public class ReactionDto : EntityDto
  {
    /// <summary>
    /// Emoji Id.
    /// </summary>
    [RequiredEmpty]
    public string EmojiId { get; set; }

    /// <summary>
    /// Id of the user who reacted.
    /// </summary>
    public int UserId { get; set; }
  }
}
