/*
 * Plain snapshot of session counts and two staleness flags, stamped with a long Timestamp.
 */
namespace MiroTro.App.Fusion.Dto.Sessions
{
    public class SessionStateDto
    {
        public int NewActivityCount { get; set; }
        public int NewAnnouncementCount { get; set; }
        public int IncompleteJobCount { get; set; }
        public bool IsUserLoginInfoStale { get; set; }
        public bool IsSystemSettingsStale { get; set; }
        public long Timestamp { get; set; }
    }
}
