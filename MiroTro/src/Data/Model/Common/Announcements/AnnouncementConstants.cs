/*
 * Length limits for announcement titles (100) and content (1000).
 */
namespace MiroTro.Data.Model.Common.Announcements
{
    public static class AnnouncementConstants
    {
        public const int MaxTitleLength = 100;
        public const int MaxContentLength = 1000;
    }
}
