/*
 * Stages of a job's execution, numbered 1 to 4, with no member at 0.
 */
namespace MiroTro.Data.Model.Common.Jobs
{
    public enum ExecutionStage
    {
        Pending = 1,
        InProgress = 2,
        Completed = 3,
        Failed = 4
    }
}
