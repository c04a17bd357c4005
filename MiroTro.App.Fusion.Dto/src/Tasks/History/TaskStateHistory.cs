/*
 * Task states recorded in history, each pinned: NotStarted 0 through Blocked 4.
 */
namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    public enum TaskStateHistory
    {
        NotStarted = 0,
        Started = 1,
        Completed = 2,
        Focus = 3,
        Blocked = 4
    }
}
