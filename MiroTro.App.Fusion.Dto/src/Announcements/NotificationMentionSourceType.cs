/*
 * Tells whether a mention's source is a task (1) or project (2).
 */
namespace MiroTro.App.Fusion.Dto.Announcements
{
    public enum NotificationMentionSourceType
    {
        Task = 1,
        Project = 2
    }
}
