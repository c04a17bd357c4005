using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Organizations;
using MiroTro.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Users
{
	/// <summary>
	/// Object used for update profile.
	/// </summary>
	public abstract class UserProfileBasePatchDto
	{
		/// <summary>
		/// Position.
		/// </summary>
		[TrimString]
		[StringLength(UserConstants.MaxPositionLength)]
		public string Position { get; set; }

		/// <summary>
		/// Department.
		/// </summary>		
		[TrimString]
		[StringLength(UserConstants.MaxDepartmentLength)]
		public string Department { get; set; }

		/// <summary>
		/// Date Format.
		/// </summary>
		public DateFormatContainerDto DateFormat { get; set; }

		/// <summary>
		/// Should use default Date Format.
		/// </summary>
		public bool? UseDefaultDateFormat { get; set; }

		/// <summary>
		/// Time Format.
		/// </summary>
		public TimeFormatContainerDto TimeFormat { get; set; }
		
		/// <summary>
		/// Gets or sets the TimeZone.
		/// </summary>
		[TrimString]
		public string TimeZoneId { get; set; }

		/// <summary>
		/// Indicates whether the user is using the default Time Zone.
		/// </summary>
		public bool? UseDefaultTimeZone { get; set; }

		/// <summary>
		/// Controls NPT visibility.
		/// </summary>
		public NptViewPermissionType? NptViewPermissionType { get; set; }

		/// <summary>
		/// User Group Ids that users in this group can view other users.
		/// </summary>
		public List<int> NptViewPermissionUserGroupIds { get; set; }

    /// <summary>
    /// Duration options for the user.
    /// </summary>
    public DurationOptionsDto DurationOptions { get; set; }

    /// <summary>
    /// Calendar of the User.
    /// </summary>
    public int? SystemCalendarId { get; set; }
	}
}
