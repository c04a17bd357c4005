/*
 * Byte task permissions with values 0, 2 and 3, skipping the 1 that ProjectPermission uses for
 * ViewName.
 */
namespace MiroTro.Entities
{
    public enum TaskPermission : byte
    {
        None = 0,
        View = 2,
        Update = 3
    }
}
