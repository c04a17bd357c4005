/*
 * Account states numbered 1 to 4, so 0 matches no state.
 */
namespace MiroTro.Entities
{
    public enum AccountStatus
    {
        Active = 1,
        DeactivatedByAdmin = 2,
        DeactivatedByWrongPasswords = 3,
        PendingInvitation = 4
    }
}
