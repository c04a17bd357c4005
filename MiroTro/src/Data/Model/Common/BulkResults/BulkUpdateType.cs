/*
 * Bulk update modes; ReplaceItems and DeleteItems follow AddItems implicitly as 2 and 3.
 */
namespace MiroTro.Data.Model.Common.BulkResults
{
    public enum BulkUpdateType
    {
        AddItems = 1,
        ReplaceItems, 
        DeleteItems
    }
}
