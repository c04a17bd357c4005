/*
 * Two link enums: a task's side of a link, and link types numbered 0 to 3.
 */
namespace MiroTro.Entities
{
    public enum TaskLinkRelation
    {
        None = 0,
        IsPredecessor = 1,
        IsSuccessor = 2
    }

    public enum TaskLinkType
    {
        FinishToFinish = 0,
        FinishToStart = 1,
        StartToFinish = 2,
        StartToStart = 3
    }
}
