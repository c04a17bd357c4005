/*
 * Task states numbered 1 to 3, so 0 matches no state.
 */
namespace MiroTro.Entities
{
    public enum TaskState
    {
        NotStarted = 1,
        Started = 2,
        Completed = 3
    }
}
