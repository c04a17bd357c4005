/*
 * Origin of a task history update: Fusion at 0, MicrosoftProject at 1.
 */
namespace MiroTro.Entities
{
    public enum TaskHistoryUpdateSource
    {
        Fusion,
        MicrosoftProject
    }
}
