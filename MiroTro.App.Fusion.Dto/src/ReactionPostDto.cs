using MiroTro.App.Fusion.Dto.Users;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.App.Base.Dto;
using MiroTro.Data.Model.Common.RichText;

namespace MiroTro.App.Fusion.Dto
{
  /// <summary>
  /// ReactionPostDto.
  /// </summary>
  public class ReactionPostDto
  {
    /// <summary>
    /// Reaction's Entity Type.
    /// Each string is equivalent to its int on `MiroTro.Data.Model.Common.RichText.ReactionEntityType`.
    /// </summary>
    public ReactionEntityType EntityType { get; set; }

    /// <summary>
    /// Reaction's Entity Id.
    /// </summary>
    public int EntityId { get; set; }

    /// <summary>
    /// Emoji Id.
    /// </summary>
    [RequiredEmpty]
    public string EmojiId { get; set; }
  }
}
