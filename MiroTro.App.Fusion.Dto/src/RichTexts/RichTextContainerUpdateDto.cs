/*
 * Input form of the rich-text container, limited to the ContentJson string.
 */
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.App.Fusion.Dto.Attachments;

namespace MiroTro.App.Fusion.Dto.RichTexts
{
    public class RichTextContainerUpdateDto
    {
        [RequiredEmpty]
        public string ContentJson { get; set; }
    }
}
