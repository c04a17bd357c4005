/*
 * Tenant lifecycle states: active, deactivated or deleted, numbered 1 to 3.
 */
namespace MiroTro.Data.Model.Common.Host
{
    public enum TenantState
    {
        Active = 1,
        Deactivated = 2,
        Deleted = 3
    }
}
