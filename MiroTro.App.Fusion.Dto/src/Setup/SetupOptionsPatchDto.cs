/*
 * Partial update of the setup options: every member is nullable or a reference, so any setting can
 * be left out. DataAnnotations Range, StringLength and MaxLength pass on null, so each limit below
 * applies only to values actually supplied.
 */
using System.ComponentModel.DataAnnotations;
using System;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using MiroTro.App.Fusion.Dto.Credibility;
using MiroTro.App.Fusion.Dto.FusionSystem;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Entities;
using MiroTro.Data.Model.Common.PceSystem;

namespace MiroTro.App.Fusion.Dto.Setup
{
    public class SetupOptionsPatchDto
    {
        /// <summary>
        /// AssignedUserPermission and DefaultDateFormat arrive wrapped in container DTOs, not as
        /// the bare values SetupOptionsDto returns.
        /// </summary>
        public AssignedUserPermissionContainerDto AssignedUserPermission { get; set; }

        public bool? IsAllowedToDownloadAndUpdateDesktopApps { get; set; }
        public bool? IsManagerPermissionEnabled { get; set; }
        public bool? IsWindowsAuthEnabled { get; set; }
        public bool? IsDurationRangeEnabled { get; set; }
        public int? SessionTimeoutMinutes { get; set; }
        /// <summary>
        /// Numeric bounds come from SystemSettingConstants: a value outside them fails validation,
        /// and an omitted one does not.
        /// </summary>
        [Range(SystemSettingConstants.MinBackupFilesPerProject, SystemSettingConstants.MaxBackupFilesPerProject)]
        public int? MaxBackupFiles { get; set; }
        [Range(SystemSettingConstants.MinProjectFileSizeInKb, SystemSettingConstants.MaxProjectFileSizeInKb)]
        public int? MaxProjectFileSizeInKB { get; set; }
        [Range(SystemSettingConstants.MinAttachmentFileSizeInKB, SystemSettingConstants.MaxAttachmentFileSizeInKB)]
        public int? MaxAttachmentFileSizeInKB { get; set; }
        public int? MaxPasswordAgeInDays { get; set; }
        [Range(SystemSettingConstants.MinPasswordLength, SystemSettingConstants.MaxPasswordLength)]
        public int? MinPasswordLength { get; set; }
        public bool? IsStrongPasswordRequired { get; set; }
        /// <summary>
        /// Company name and support email are length-capped by SystemSettingConstants; the email
        /// also carries an EmailAddressValidation attribute.
        /// </summary>
        [StringLength(SystemSettingConstants.MaxCompanyNameLength)]
        [TrimString]
        public string CompanyName { get; set; }
        [TrimString]
        [EmailAddressValidation]
        [StringLength(SystemSettingConstants.MaxSupportEmailAddressLength)]
        public string SupportEmail { get; set; }
        public DateFormatContainerDto DefaultDateFormat { get; set; }
        public FeverChartZoneInfoDto FeverChartZoneInfo { get; set; }
        public DefaultCredibilityProfileUpdate CredibilityProfile { get; set; }
        /// <summary>
        /// The time zone is given by its string id here, while SetupOptionsDto returns a full
        /// TimeZoneDto.
        /// </summary>
        public string DefaultTimeZoneId { get; set; }
        public DayOfWeek? FirstDayOfWeek { get; set; }
        /// <summary>
        /// Range(1, 7) allows one to seven days: 4 passes, while 0 and 8 fail.
        /// </summary>
        [Range(1, 7)]
        public int? MinDaysInFirstWeek { get; set; }
        [Range(0, 365)]
        public int? AutomaticProjectDeactivationAfterDays { get; set; }
        public int? SystemCalendarId { get; set; }
    }
}
