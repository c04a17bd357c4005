/*
 * History item states, from Unchanged at 0 through Added at 3.
 */
namespace MiroTro.Entities.History
{
    public enum ItemState
    {
        Unchanged = 0,
        Deleted = 1,
        Modified = 2,
        Added = 3
    }
}
