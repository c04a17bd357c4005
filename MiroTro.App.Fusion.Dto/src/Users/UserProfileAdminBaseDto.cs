using MiroTro.Data.Model.Common.Licensing;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using MiroTro.Entities;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Users
{
	/// <summary>
	/// Object used for Admin Update Profile.
	/// </summary>
	public abstract class UserProfileAdminBaseDto : UserProfileBasePatchDto, IUserPasswordOptions
	{
    /// <summary>
    /// Gets or sets a value indicating whether the Password for the user never expires.
    /// </summary>
    public bool? IsPasswordNeverExpires { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the user can reset their password.
    /// </summary>
    public bool? IsResetPasswordEnabled { get; set; }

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
	}
}
