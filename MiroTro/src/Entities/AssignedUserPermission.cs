/*
 * Permission levels for an assigned user, rising from None at 0 to Update at 2.
 */
namespace MiroTro.Entities
{
    public enum AssignedUserPermission
    {
        None = 0,
        View = 1,
        Update = 2
    }
}
