/*
 * Entities a reaction can target, stored as short values 1 to 4.
 */
namespace MiroTro.Data.Model.Common.RichText
{
    public enum ReactionEntityType : short
    {
        TaskComment = 1,
        TaskDescription = 2,
        ProjectComment = 3,
        ProjectDescription = 4
    }
}
