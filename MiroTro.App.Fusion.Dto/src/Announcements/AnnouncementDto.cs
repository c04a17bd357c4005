/*
 * Three shapes of an announcement. AnnouncementDto is the full record, with title and content
 * capped by AnnouncementConstants lengths and a required start date with an optional finish date.
 * AnnouncementNotificationDto is the viewer's copy: it drops the dates and adds IsNew and
 * IsMiroTroAnnouncement. AnnouncementPatchDto is a partial update in which every property is
 * nullable, so each can be left unset.
 */
using MiroTro.Data.Model.Common.Announcements;
namespace MiroTro.App.Fusion.Dto.Announcements
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Base.Dto;

    public class AnnouncementDto : EntityDto
    {
        /// <summary>
        /// Title is declared nullable, but Required rejects null and, by DataAnnotations default,
        /// an empty or whitespace-only string. The same holds for Content.
        /// </summary>
        [Required]
        [StringLength(AnnouncementConstants.MaxTitleLength)]
        public string? Title
        {
            get;
            set;
        }

        [Required]
        [StringLength(AnnouncementConstants.MaxContentLength)]
        public string? Content
        {
            get;
            set;
        }

        public string? AdditionalContentUrl
        {
            get;
            set;
        }

        [UserDateTimeZone]
        public DateTime StartDate
        {
            get;
            set;
        }

        /// <summary>
        /// FinishDate may be null, while StartDate is a plain DateTime that always has a value.
        /// </summary>
        [UserDateTimeZone]
        public DateTime? FinishDate
        {
            get;
            set;
        }

        public bool IsDismissable
        {
            get;
            set;
        }
    }

    public class AnnouncementNotificationDto : EntityDto
    {
        [Required]
        [StringLength(AnnouncementConstants.MaxTitleLength)]
        public string? Title
        {
            get;
            set;
        }

        [Required]
        [StringLength(AnnouncementConstants.MaxContentLength)]
        public string? Content
        {
            get;
            set;
        }

        public string? AdditionalContentUrl
        {
            get;
            set;
        }

        public bool IsDismissable
        {
            get;
            set;
        }

        public bool IsNew { get; set; }

        public bool IsMiroTroAnnouncement
        {
            get;
            set;
        }
    }

    public class AnnouncementPatchDto
    {
        /// <summary>
        /// DataAnnotations StringLength treats null as valid, so a patch may omit Title or Content.
        /// A value that is sent must still fit the same limits as on AnnouncementDto.
        /// </summary>
        [StringLength(AnnouncementConstants.MaxTitleLength)]
        public string? Title
        {
            get;
            set;
        }

        [StringLength(AnnouncementConstants.MaxContentLength)]
        public string? Content
        {
            get;
            set;
        }

        public string? AdditionalContentUrl
        {
            get;
            set;
        }

        [UserDateTimeZone]
        public DateTime? StartDate
        {
            get;
            set;
        }

        /// <summary>
        /// FinishDate is wrapped in DateUpdateUserTimeZoneDto rather than given as DateTime? with
        /// UserDateTimeZone, as StartDate is.
        /// </summary>
        public DateUpdateUserTimeZoneDto? FinishDate
        {
            get;
            set;
        }

        public bool? IsDismissable
        {
            get;
            set;
        }

        public bool? MarkAsNew
        {
            get;
            set;
        }
    }
}
