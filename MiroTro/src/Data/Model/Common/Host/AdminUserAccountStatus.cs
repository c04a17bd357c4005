/*
 * Admin account states with implicit values: PendingActivation 0, Active 1, Deactivated 2.
 */
namespace MiroTro.Data.Model.Common.Host
{
    public enum AdminUserAccountStatus
    {
        PendingActivation,
        Active,
        Deactivated
    }
}
