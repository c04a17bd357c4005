using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.App.Fusion.Dto.Credibility;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.FusionSystem
{
    /// <summary>
    /// System-wide settings that apply to all users.
    /// </summary>
    public class SystemSettingsDto
    {
        /// <summary>
        /// Indicates the date format to display for all the users in the Fusion
         /// </summary>
         public DateFormat DateFormat { get; set; }
        
        /// <summary>
        /// Indicates the default time zone for the system if users TimeZone is not updated.
         /// </summary>
        [Required]
        public TimeZoneDto TimeZone { get; set; }
        
        /// <summary>
        /// Contains the information on the Critical Task Credibility Profile.
        /// </summary>
        public CredibilityProfileDto CredibilityProfile { get; set; }
        
        /// <summary>
        /// Indicates the Fever chart zone info.
        /// </summary>
          [Required]
          public FeverChartZoneInfoDto FeverChartZoneInfo { get; set; }
        
        /// <summary>
        /// Indicates if the user is allowed to login using windows authentication.
        /// </summary>
          public bool IsWindowsAuthEnabled { get; set; }
        
        /// <summary>
        /// Indicates if the duration is allowed to be entered in a range.
        /// </summary>
          public bool IsDurationRangeEnabled { get; set; }
        
        /// <summary>
        /// Indicates if the user is allowed to download and update desktop apps
        /// </summary>
          public bool IsAllowedToDownloadAndUpdateDesktopApps { get; set; }
        
        /// <summary>
        /// Indicates if email is required when a user is added.
        /// </summary>
          public bool IsEmailRequired { get; set; }

          /// <summary>
          /// Largest attachment allowed, in kilobytes; 2048 means 2 MB.
          /// </summary>
          public int MaxAttachmentFileSizeInKB { get; set; }

        /// <summary> 
        /// Contains the system-wide First Day of Week settings
        /// </summary>
        public System.DayOfWeek FirstDayOfWeek { get; set; }

        /// <summary>
        /// Number of days in first week of the year
        /// </summary>
        public int MinDaysInFirstWeek { get; set; }

        /// <summary>
        /// Indicated if update first is required it is only for old tenants which needs system settings migration recalculation.
        /// </summary>
        public bool? IsFirstUpdateRequired { get; set; }

    }

    /// <summary>
    /// A time zone with its id, name and UTC offset.
    /// </summary>
    public class TimeZoneDto
    {
        [RequiredEmpty]
        public string Id { get; set; }

        [RequiredEmpty]
        public string DisplayName { get; set; }
        /// <summary>
        /// Offset from UTC, for example +01:00.
        /// </summary>
        public TimeSpan Offset { get; set; }
    }
}
