using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Calendars;
using MiroTro.App.Fusion.Dto.FusionSystem;
using MiroTro.App.Fusion.Dto.Organizations;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users
{
	/// <summary>
	/// Class that represents user profile information.
	/// </summary>
	public class UserProfileDto : UserDto
	{
		/// <summary>
		/// Date Format.
		/// </summary>
		public DateFormat DateFormat { get; set; }

		/// <summary>
		/// Should use default Date Format.
		/// </summary>
		public bool UseDefaultDateFormat { get; set; }

		/// <summary>
		/// Time Format.
		/// </summary>
		public TimeFormat TimeFormat { get; set; }

		/// <summary>
		/// Gets or sets the TimeZone.
		/// </summary>
		[Required]
		public TimeZoneDto TimeZone { get; set; }

		/// <summary>
		/// Indicates whether the user is using the default Time Zone.
		/// </summary>
		public bool UseDefaultTimeZone { get; set; }

		/// <summary>
		/// Duration options for the user.
		/// </summary>
		[Required]
		public DurationOptionsDto DurationOptions { get; set; }

		/// <summary>
		/// Determines whether this user will use Windows Auth for login or Username/Password.
		/// </summary>
		public bool IsWindowsAuthUser { get; set; }

		/// <summary>
		/// Gets or sets the UserType.
		/// </summary>
		public UserType UserType { get; set; }

		/// <summary>
		/// Gets or sets the Desktop App license settings for this user.
		/// </summary>
		[Required]
		public DesktopAppLicenseDto DesktopAppLicense { get; set; }

    /// <summary>
    /// Gets or sets the UserGroups of the user.
    /// </summary>
    public List<UserGroupDto> UserGroups { get; set; }

		/// <summary>
		/// Gets or sets the UserGroupManager.
		/// </summary>
		public List<UserDto> UserManagers { get; set; }

		/// <summary>
		/// Gets or sets the Account Status of the user.
		/// </summary>
		public AccountStatus AccountStatus { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the user
		/// is required to change the password at next logon.
		/// </summary>
		public bool IsRequiredToChangePasswordAtNextLogon { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the Password for the user never expires.
		/// </summary>
		public bool IsPasswordNeverExpires { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the user is allowed to reset password.
		/// </summary>
		public bool IsResetPasswordEnabled { get; set; }

		/// <summary>
		/// Gets or sets LastLoginTime.
		/// </summary>
		[UserDateTimeZone]
		public DateTime? LastLoginTime { get; set; }

		/// <summary>
		/// Gets or sets a value indicating when the user was created
		/// </summary>
		[UserDateTimeZone]
		public DateTime? CreationTime { get; set; }
		
		/// <summary>
		/// Gets or sets a value indicating if the EmailAddress has been confirmed
		/// </summary>
		public bool? IsEmailConfirmed { get; set; }

		/// <summary>
		/// A task's permission to view and filter Not-Part-Of tasks.
		/// </summary>
		[Required]
		public NptViewPermissionDto DefaultNptViewPermission { get; set; }

		/// <summary>
		/// Calendar Info without user data.
		/// </summary>
		public CalendarInfoDto CalendarInfo { get; set; }
	}
}
