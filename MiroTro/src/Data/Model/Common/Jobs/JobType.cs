/*
 * Kinds of background job, numbered 1 to 6, so 0 matches no member.
 */
namespace MiroTro.Data.Model.Common.Jobs
{
    public enum JobType
    {
        ScheduleUpdate = 1,
        TaskUpdate = 2,
        UserUpdate = 3,
        ProjectUpdate = 4,
        InviteUsers = 5,
        NetworkDiagramPublish = 6
    }
}
