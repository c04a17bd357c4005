/*
 * Portal user roles: Admin is 1, Viewer is 2.
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal
{
    public enum CustomerUserRole
    {
        Admin = 1,
        Viewer = 2
    }
}
