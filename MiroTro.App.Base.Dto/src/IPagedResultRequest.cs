/*
 * Paging contract that adds how many items to skip before the limited page.
 */
namespace MiroTro.App.Base.Dto
{
    public interface IPagedResultRequest : ILimitedResultRequest
    {
        int SkipCount { get; set; }
    }
}
