/*
 * Admin roles numbered 1 to 4, with None as 0.
 */
namespace MiroTro.Data.Model.Common.Host
{
    public enum AdminUserRole
    {
        None = 0,
        SystemAdministrator = 1,
        LicenseManager = 2,
        AccountManager = 3,
        Reseller = 4
    }
}
