/*
 * Customer name length is capped at 128.
 */
namespace MiroTro.Data.Model.Common.Host
{
    public static class CustomerConstants
    {
        public const int MaxNameLength = 128;
    }
}
