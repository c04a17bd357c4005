/*
 * System-wide setup options as read back. Every scalar setting has a concrete value here, while in
 * SetupOptionsPatchDto each one is optional. Assigned-user permission, date format and time zone
 * appear here as plain values or full objects; the patch form wraps them or refers to them by id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using MiroTro.App.Fusion.Dto.Credibility;
using MiroTro.App.Fusion.Dto.FusionSystem;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Setup
{
    public class SetupOptionsDto
    {
        public AssignedUserPermission AssignedUserPermission { get; set; }
        public bool IsManagerPermissionEnabled { get; set; }
        public bool IsWindowsAuthEnabled { get; set; }
        public bool IsDurationRangeEnabled { get; set; }
        public int SessionTimeoutMinutes { get; set; }
        public int MaxBackupFiles { get; set; }
        public int MaxProjectFileSizeInKB { get; set; }
        public int MaxAttachmentFileSizeInKB { get; set; }
        public int MaxPasswordAgeInDays { get; set; }
        public int MinPasswordLength { get; set; }
        public bool IsStrongPasswordRequired { get; set; }
        public string CompanyName { get; set; }
        public string SupportEmail { get; set; }
        public DateFormat DefaultDateFormat { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public int MinDaysInFirstWeek { get; set; }
        /// <summary>
        /// FeverChartZoneInfo and DefaultTimeZone are the only members marked Required;
        /// DefaultCredibilityProfile carries no such attribute.
        /// </summary>
        [Required]
        public FeverChartZoneInfoDto FeverChartZoneInfo { get; set; }
        public CredibilityProfileDto DefaultCredibilityProfile { get; set; }
        public bool IsAllowedToDownloadAndUpdateDesktopApps { get; set; }
        [Required]
        public TimeZoneDto DefaultTimeZone { get; set; }
        /// <summary>
        /// The only nullable number here; SetupOptionsPatchDto bounds it to 0 through 365.
        /// </summary>
        public int? AutomaticProjectDeactivationAfterDays { get; set; }
        public int SystemCalendarId { get; set; }
    }
}
