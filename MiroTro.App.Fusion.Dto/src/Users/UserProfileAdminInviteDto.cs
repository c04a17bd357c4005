using MiroTro.Data.Model.Common.Licensing;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Users
{
	/// <summary>
	/// Object used for Admin Update Profile.
	/// </summary>
	public class UserProfileAdminInviteDto : UserProfileAdminBaseDto
	{
		/// <summary>
		/// Email Address.
		/// </summary>
		[Required]
		[MaxLength(100)]
		public List<string> EmailAddresses { get; set; }

    /// <summary>
    /// Gets or sets the Organization Id.
    /// </summary>
		[Required]
    public override int? OrganizationId { get; set; }

		/// <summary>
		/// Gets or sets the UserGroupIds.
		/// </summary>
		public List<int> UserGroupIds { get; set; }

		/// <summary>
		/// Gets or sets the UserGroupManager.
		/// </summary>
		public List<int> UserManagerIds { get; set; }
	}
}
