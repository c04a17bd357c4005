/*
 * Job progress states numbered 1 to 4; InProgressTimeout sits between InProgress and Completed.
 */
namespace MiroTro.Data.Model.Common.Jobs
{
    public enum JobProgressStatus
    {
        Pending = 1,
        InProgress = 2,
        InProgressTimeout = 3,
        Completed = 4
    }
}
