/*
 * Enumerates announcement activity kinds with explicit numbers; 1 and 10 are unused, so a stored
 * number does not match a member's position.
 */
namespace MiroTro.Data.Model.Common.Announcements
{
    public enum ActivityType
    {
        TaskAssigned = 2,
        TaskUpdated = 3,
        TaskEligibility = 4,
        TaskCriticality = 5,
        ProjectScheduleUpdated = 6,
        ProjectCheckIn = 7,
        ProjectCheckOut = 8,
        ProjectRestore = 9,
        ProjectDeleteTask = 11,
        ProjectChangedLinks = 12,

        UserMention = 13,
        UserReaction = 14,
        TaskCommented = 15,
        TaskAdded = 16,
        ProjectCommented = 17
    }
}
