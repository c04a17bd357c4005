/*
 * Marks a task history update as system-made or user-made.
 */
namespace MiroTro.Data.Model.Common.History
{
    public enum TaskHistoryUpdateType
    {
        System = 1,
        User = 2
    }
}
