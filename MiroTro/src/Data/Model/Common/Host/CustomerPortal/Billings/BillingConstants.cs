/*
 * Length caps for billing name (128), postal code and phone number (20 each).
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal.Billings
{
    public static class BillingConstants
    {
        public const int MaxNameLength = 128;
        public const int MaxPostalCodeLength = 20;
        public const int MaxPhoneNumberLength = 20;
    }
}
