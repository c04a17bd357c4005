/*
 * Kind of record a host history entry concerns; Unknown is 0, so an unset value reads as Unknown.
 */
namespace MiroTro.Data.Model.Common.Host.History
{
    public enum HostHistoryType
    {
        Unknown = 0,
        Tenant = 1,
        Customer = 2,
        Reseller = 3,
        FusionLicense = 4,
        ClientLicense = 5,
        CustomerOrder = 6,
        Subscription = 7,
        PricingPlan = 8
    }
}
