/*
 * Length caps for tenant name (128) and subdomain (64).
 */
namespace MiroTro.Data.Model.Common.Host
{
    public static class TenantConstants
    {
        public const int MaxNameLength = 128;
        public const int MaxSubdomainLength = 64;
    }
}
