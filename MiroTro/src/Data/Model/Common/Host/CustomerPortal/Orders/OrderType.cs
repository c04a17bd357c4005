/*
 * Order targets: tenant, Fusion license or client license, numbered 1 to 3.
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal.Orders
{
    public enum OrderType
    {
        Tenant = 1,
        FusionLicense = 2,
        ClientLicense = 3,
    }
}
