/*
 * Byte-sized kinds of subscription, numbered 1 to 3, so 0 matches no member.
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal.Subscriptions
{
    public enum SubscriptionType : byte
    {
        FusionCloudTenant = 1,
        ClientLicense = 2,
        FusionLicense = 3
    }
}
