/*
 * Host comment targets, numbered implicitly from Unknown at 0 to Subscription at 8.
 */
namespace MiroTro.Data.Model.Common.Host.Comments
{
    public enum HostCommentType
    {
        Unknown,
        Tenant,
        Customer,
        Reseller,
        FusionLicense,
        ClientLicense,
        Order,
        PricingPlan,
        Subscription
    }
}
