/*
 * Reseller name length is capped at 128.
 */
namespace MiroTro.Data.Model.Common.Host
{
    public static class ResellerConstants
    {
        public const int MaxNameLength = 128;
    }
}
