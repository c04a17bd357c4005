/*
 * Rich-text payload for a task description: a content JSON string plus reaction and attachment
 * lists, both marked Required.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.App.Fusion.Dto.Attachments;

namespace MiroTro.App.Fusion.Dto.RichTexts
{
    public class RichTextContainerDto
    {
        [RequiredEmpty]
        public string ContentJson { get; set; }

        /// <summary>
        /// RichTextContainerUpdateDto carries only ContentJson, so reactions and attachments have
        /// no input path through that type.
        /// </summary>
        [Required]
        [SwaggerReadOnly]
        public List<ReactionDto> Reactions { get; set; }

        [Required]
        [SwaggerReadOnly]
        public List<AttachmentInfoDto> Attachments { get; set; }
    }
}
