/*
 * Byte project permission levels rising from None at 0 to Update at 3.
 */
namespace MiroTro.Entities
{
    public enum ProjectPermission : byte
    {
        None = 0,
        ViewName = 1,
        View = 2,
        Update = 3
    }
}
