/*
 * Price billing periods; implicit values make Monthly 0 and Yearly 1.
 */
namespace MiroTro.Data.Model.Common.Host.PaymentSystem
{
    public enum PriceRecurringInterval
    {
        Monthly, Yearly
    }
}
