/*
 * Sources of a project update, numbered 1 to 5 after Unknown at 0.
 */
namespace MiroTro.Entities
{
    public enum ProjectUpdateType
    {
        Unknown = 0,
        ClientUpdate = 1,
        ClientDownload = 2,
        ClientUpload = 3,
        FusionUpdate = 4,
        FusionRestoreUpdate = 5
    }
}
