/*
 * Subscription states stored as a byte and numbered from 1, so the default value 0 matches no
 * member.
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal.Subscriptions
{
    public enum SubscriptionStatus : byte
    {
        Active = 1,
        Canceled = 2,
        CancelRequested = 3
    }
}
