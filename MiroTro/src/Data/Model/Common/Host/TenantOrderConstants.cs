/*
 * Length caps for order reference (20) and customer comment (512).
 */
namespace MiroTro.Data.Model.Common.Host
{
    public static class TenantOrderConstants
    {
        public const int MaxOrderReferenceLength = 20;
        public const int MaxCustomerCommentLength = 512;
    }
}
