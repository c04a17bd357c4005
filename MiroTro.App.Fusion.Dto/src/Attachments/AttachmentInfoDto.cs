namespace MiroTro.App.Fusion.Dto.Attachments
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Base.Dto;
    using MiroTro.App.Base.Dto.Attributes;
    using MiroTro.App.Fusion.Dto.Users;

    /// <summary>AttachmentInfoDto class.</summary>
    public class AttachmentInfoDto
    {
        /// <summary>Gets or sets the Id.</summary>
        public Guid Id
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Filename.</summary>
        [RequiredEmpty]
        public string Filename
        {
            get;

            set;
        }

        /// <summary>Gets or sets the MimeType.</summary>
        [RequiredEmpty]
        public string MimeType
        {
            get;

            set;
        }

        /// <summary>Gets or sets the SizeInBytes.</summary>
        public long SizeInBytes
        {
            get;

            set;
        }

        /// <summary>Gets or sets a value indicating whether IsMalicious.</summary>
        public bool IsMalicious
        {
            get;

            set;
        }

        /// <summary>Gets or sets the CreatedDate.</summary>
        [UserDateTimeZone]
        public DateTime CreatedDate
        {
            get;

            set;
        }

        /// <summary>Gets or sets the CreatedByUser.</summary>
        [Required]
        public UserNameInfoDto CreatedByUser
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Url.</summary>
        [RequiredEmpty]
        public string Url
        {
            get;

            set;
        }

        /// <summary>Gets or sets the ThumbnailUrlSmall.</summary>
        public string ThumbnailUrlSmall
        {
            get;

            set;
        }

        /// <summary>Gets or sets the ThumbnailUrlMedium.</summary>
        public string ThumbnailUrlMedium
        {
            get;

            set;
        }

        /// <summary>Gets or sets the ThumbnailUrlLarge.</summary>
        public string ThumbnailUrlLarge
        {
            get;

            set;
        }

        /// <summary>Gets or sets the ThumbnailUrlExtraLarge.</summary>
        public string ThumbnailUrlExtraLarge
        {
            get;

            set;
        }
    }
}
