using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using MiroTro.App.Fusion.Dto.Calendars;
using MiroTro.App.Fusion.Dto.Organizations;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;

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
		[StringLength(255, MinimumLength = 3)]
		public string Username { get; set; }

		/// <summary>
		/// Position.
		/// </summary>
		[StringLength(50)]
		public string Position { get; set; }

		/// <summary>
		/// Email Address.
		/// </summary>		
		[EmailAddressValidation]
		[StringLength(255)]
		public string EmailAddress { get; set; }

		/// <summary>
		/// Work Phone.
		/// </summary>		
		[StringLength(50)]
		public string WorkPhone { get; set; }

		/// <summary>
		/// Department.
		/// </summary>		
		[StringLength(255)]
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
