using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Users
{
	/// <summary>
	/// Object used for user update profile.
	/// </summary>
	public class UserProfilePatchDto : UserProfileBasePatchDto
	{
		/// <summary>
		/// Gets or sets FirstName.
		/// </summary>
		[TrimString]
		[StringLength(UserConstants.MaxFirstOrLastNameLength, MinimumLength = UserConstants.MinFirstOrLastNameLength)]
		public virtual string FirstName { get; set; }

		/// <summary>
		/// Gets or sets LastName.
		/// </summary>
		[TrimString]
		[StringLength(UserConstants.MaxFirstOrLastNameLength, MinimumLength = UserConstants.MinFirstOrLastNameLength)]
		public virtual string LastName { get; set; }

		/// <summary>
		/// Email Address.
		/// </summary>
		[TrimString]
		[EmailAddressValidation]
		[StringLength(UserConstants.MaxEmailAddressLength)]
		public virtual string EmailAddress { get; set; }

		/// <summary>
		/// Work Phone.
		/// </summary>
		[TrimString]
		[StringLength(UserConstants.MaxWorkPhoneLength)]
		public string WorkPhone { get; set; }
	}
}
