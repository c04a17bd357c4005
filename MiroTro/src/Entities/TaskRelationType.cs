/*
 * Relation of one task to another; None is 0 and is the default.
 */
namespace MiroTro.Entities
{
    public enum TaskRelationType
    {
        None = 0,
        Successor = 1,
        Predecessor = 2
    }
}
