/*
 * A comment entity: a required rich-text body and creating user, an optional updating user, and
 * created and updated times, the latter nullable, both tagged with the user's time zone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.RichTexts;
using MiroTro.App.Fusion.Dto.Users;

namespace MiroTro.App.Fusion.Dto.Comments
{
    public class CommentDto : EntityDto
    {
        [Required]
        public RichTextContainerDto RichText { get; set; }

        [Required]
        public UserNameInfoDto CreatedByUser { get; set; }

        public UserNameInfoDto UpdatedByUser { get; set; }

        [UserDateTimeZone]
        public DateTime CreatedDate { get; set; }

        [UserDateTimeZone]
        public DateTime? UpdatedDate { get; set; }
    }
}
