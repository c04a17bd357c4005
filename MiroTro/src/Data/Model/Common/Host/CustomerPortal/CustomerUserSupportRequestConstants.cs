/*
 * Length caps for support request phone (50) and text (2048).
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal
{
    public static class CustomerUserSupportRequestConstants
    {
        public const int MaxPhoneLength = 50;
        public const int MaxTextLength = 2048;
    }
}
