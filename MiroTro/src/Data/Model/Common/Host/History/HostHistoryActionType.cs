/*
 * Action recorded for a host history entry; Updated is 0, so an unset value reads as Updated.
 */
namespace MiroTro.Data.Model.Common.Host.History
{
    public enum HostHistoryActionType
    {
        Updated = 0,
        Created = 1,
        Deleted = 2
    }
}
