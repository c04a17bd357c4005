/*
 * Tells whether a reaction's source is a task (1) or project (2).
 */
namespace MiroTro.App.Fusion.Dto.Announcements
{
    public enum NotificationReactionSourceType
    {
        Task = 1,
        Project = 2
    }
}
