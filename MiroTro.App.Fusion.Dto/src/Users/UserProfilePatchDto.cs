using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using System.ComponentModel.DataAnnotations;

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
		[StringLength(50, MinimumLength = 1)]
		public virtual string FirstName { get; set; }

		/// <summary>
		/// Gets or sets LastName.
		/// </summary>
		[TrimString]
		[StringLength(50, MinimumLength = 1)]
		public virtual string LastName { get; set; }

		/// <summary>
		/// Email Address.
		/// </summary>
		[TrimString]
		[EmailAddressValidation]
		[StringLength(255)]
		public virtual string EmailAddress { get; set; }

		/// <summary>
		/// Work Phone.
		/// </summary>
		[TrimString]
		[StringLength(50)]
		public string WorkPhone { get; set; }
	}
}
