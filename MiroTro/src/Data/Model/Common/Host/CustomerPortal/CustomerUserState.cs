/*
 * Portal user states; Pending is 0, so it is the default value.
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal
{
    public enum CustomerUserState
    {
        Pending = 0,
        Active = 1,
        Deactivated = 2
    }
}
