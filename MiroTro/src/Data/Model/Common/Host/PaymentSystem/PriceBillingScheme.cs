/*
 * Billing schemes of a price; with no explicit values, PerUnit is 0 and Tiered is 1.
 */
namespace MiroTro.Data.Model.Common.Host.PaymentSystem
{
    public enum PriceBillingScheme
    {
        PerUnit, Tiered
    }
}
