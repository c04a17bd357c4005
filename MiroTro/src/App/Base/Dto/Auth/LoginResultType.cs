namespace MiroTro.App.Base.Dto.Auth
{
    /// <summary>
    /// Stored as a byte, so values must stay between 0 and 255. The numbers are explicit and not in
    /// declaration order: 9 and 13 are listed before 10 to 12.
    /// </summary>
    public enum LoginResultType : byte
    {
        /// <summary>
        /// No errors.
        /// </summary>
        None = 0,
        /// <summary>
        /// Successfully signed in.
        /// </summary>
        Success = 1,
        /// <summary>
        /// Invalid user name, email address or password.
        /// </summary>
        InvalidUserNameOrEmailAddressOrPassword = 2,
        /// <summary>
        /// The user is not activated, deactivated by admin.
        /// </summary>
        DeactivatedByAdmin = 3,
        /// <summary>
        /// The user is not activated, password limit reached.
        /// </summary>
        DeactivatedByPasswordLimit = 4,
        /// <summary>
        /// The user has no password, may not be enabled yet.
        /// </summary>
        EmptyPassword = 5,
        /// <summary>
        /// The user must change its password.
        /// </summary>
        RequiredToChangePassword = 6,
        /// <summary>
        /// The user hasn't activated the Windows authentication.
        /// </summary>
        WindowsAuthenticationNotSupported = 9,
        /// <summary>
        /// Windows authentication is required for this user.
        /// </summary>
        WindowsAuthenticationRequiredForUser = 13,
        /// <summary>
        /// Windows authentication is not activated for this user.
        /// </summary>
        WindowsAuthenticationNotEnabledForUser = 12,
        /// <summary>
        /// Windows authentication credentials information not supplied.
        /// </summary>
        WindowsAuthenticationCredentialsAreMissing = 10,
        /// <summary>
        /// Could not find a user account for the supplied windows authentication credentials.
        /// </summary>
        WindowsAuthenticationCredentialsDoNotMatchAnActiveUser = 11,
        /// <summary>
        /// The server failed without a login result.
        /// </summary>
        InternalServerError = 16,
        /// <summary>
        /// These members fill the numbers skipped above. The next unused value is 17. Changing any
        /// number changes the meaning of results already passed around as numbers.
        /// </summary>
        LicenseActiveUsersCountExceeded = 7,
        LicenseExpirationDateExceeded = 8,
        LoginIsNotAllowedForLimitedUser = 14,
        ApiKeyNotFoundOrExpired = 15,
    }
}
