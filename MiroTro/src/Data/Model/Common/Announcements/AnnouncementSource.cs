/*
 * Byte-backed announcement origin: Fusion is 0, MiroTro is 1.
 */
namespace MiroTro.Data.Model.Common.Announcements
{
    public enum AnnouncementSource : byte
    {
        Fusion = 0,
        MiroTro = 1
    }
}
