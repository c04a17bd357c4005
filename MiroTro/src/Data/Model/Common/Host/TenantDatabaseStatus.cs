/*
 * Byte-backed tenant database states: Ok is 0, and the rest take 1 to 4 implicitly.
 */
namespace MiroTro.Data.Model.Common.Host
{
    public enum TenantDatabaseStatus : byte
    {
        Ok = 0,
        PendingMigration,
        FailedToApplyMigration,
        PendingRestore,
        Removed
    }
}
