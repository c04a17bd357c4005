/*
 * Order actions: update, create, renew or trial, numbered 1 to 4.
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal.Orders
{
    public enum OrderActionType
    {
        Update = 1,
        Create = 2,
        Renew = 3,
        Trial = 4
    }
}
