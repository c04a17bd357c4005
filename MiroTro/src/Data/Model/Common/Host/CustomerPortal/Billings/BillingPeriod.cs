/*
 * Billing intervals: Yearly is 1 and Monthly is 2.
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal.Billings
{
    public enum BillingPeriod
    {
        Yearly = 1,
        Monthly = 2,
    }
}
