/*
 * Short-backed owner of an attachment: task is 1, project is 2.
 */
namespace MiroTro.Data.Model.Common.Attachments
{
    public enum AttachmentSourceType : short
    {
        Task = 1,
        Project = 2
    }
}
