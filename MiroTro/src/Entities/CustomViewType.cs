/*
 * Kinds of custom view numbered 0 to 4, with Task as the default.
 */
namespace MiroTro.Entities
{
    public enum CustomViewType
    {
        Task = 0,
        Project = 1,
        Endpoint = 2,
        UserLoad = 3,
        Resource = 4
    }
}
