/*
 * Sources a comment can belong to, stored as short and numbered from 1.
 */
namespace MiroTro.Data.Model.Common.RichText
{
    public enum CommentSourceType : short
    {
        Task = 1,
        Project = 2
    }
}
