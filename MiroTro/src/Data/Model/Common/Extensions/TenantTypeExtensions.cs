/*
 * Allows database restore only for Demo and Internal tenants; Trial, Paid and Academic return
 * false.
 */
using MiroTro.Data.Model.Common.Host;

namespace MiroTro.Data.Model.Common.Extensions
{
    public static class TenantTypeExtensions
    {
        public static bool CanRestoreDatabase(this TenantType type)
        {
            return type == TenantType.Demo || type == TenantType.Internal;
        }
    }
}
