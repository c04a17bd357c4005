using MiroTro.Data.Model.Common.Licensing;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.Entities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Users
{
	/// <summary>
	/// Object used for Admin Update Profile.
	/// </summary>
	public class UserProfileAdminPatchDto : UserProfilePatchDto, IUserPasswordOptions
	{
		/// <summary>
		/// Gets or sets the Account Status of the user.
		/// </summary>
		public AccountStatus? AccountStatus { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the user
		/// is required to change the password at next logon.
		/// </summary>
		public bool? IsRequiredToChangePasswordAtNextLogon { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the Password for the user never expires.
		/// </summary>
		public bool? IsPasswordNeverExpires { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the user is allowed to reset password.
		/// </summary>
		public bool? IsResetPasswordEnabled { get; set; }

		/// <summary>
		/// Gets or sets the UserGroupIds.
		/// </summary>
		public List<int> UserGroupIds { get; set; }

		/// <summary>
		/// Gets or sets the UserGroupManager.
		/// </summary>
		public List<int> UserManagerIds { get; set; }

		/// <summary>
		/// Type of license assigned to a client.
		/// </summary>
		public ClientLicenseType? ClientLicenseType { get; set; }

		/// <summary>
		/// Determines whether this user will use Windows Auth for login or Username/Password.
		/// </summary>
		public bool? IsWindowsAuthUser { get; set; }

		/// <summary>
		/// Gets or sets the UserType.
		/// </summary>
		public UserType? UserType { get; set; }

    /// <summary>
    /// Gets or sets the Organization Id.
    /// </summary>
    public virtual int? OrganizationId { get; set; }

    /// <summary>
    /// Username.
    /// </summary>
    [TrimString]
    [StringLength(UserConstants.MaxUserNameLength, MinimumLength = UserConstants.MinUserNameLength)]
    public virtual string Username { get; set; }
	}
}
