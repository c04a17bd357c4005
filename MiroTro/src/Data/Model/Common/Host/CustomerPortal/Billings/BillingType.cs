/*
 * Payment ways: invoice, credit card or quote request, numbered 1 to 3.
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal.Billings
{
    public enum BillingType
    {
        Invoice = 1,
        CreditCard = 2,
        QuoteRequest = 3
    }
}
