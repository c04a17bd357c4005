using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using MiroTro.App.Fusion.Dto.Calendars;
using MiroTro.App.Fusion.Dto.Organizations;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Users
{
	/// <summary>
	/// User.
	/// </summary>
	public class UserDto : UserNameInfoDto
	{
		/// <summary>
		/// Username.
		/// </summary>
		[Required]
		[StringLength(UserConstants.MaxUserNameLength, MinimumLength = UserConstants.MinUserNameLength)]
		public string Username { get; set; }

		/// <summary>
		/// Position.
		/// </summary>
		[StringLength(UserConstants.MaxPositionLength)]
		public string Position { get; set; }

		/// <summary>
		/// Email Address.
		/// </summary>		
		[EmailAddressValidation]
		[StringLength(UserConstants.MaxEmailAddressLength)]
		public string EmailAddress { get; set; }

		/// <summary>
		/// Work Phone.
		/// </summary>		
		[StringLength(UserConstants.MaxWorkPhoneLength)]
		public string WorkPhone { get; set; }

		/// <summary>
		/// Department.
		/// </summary>		
		[StringLength(UserConstants.MaxDepartmentLength)]
		public string Department { get; set; }

		/// <summary>
		/// Organization.
		/// </summary>		
		[Required]
		public OrganizationDto Organization { get; set; }

		/// <summary>
		/// Calendar of the User.
		/// </summary>		
		public CalendarDto Calendar { get; set; }
	}
}
