namespace MiroTro.App.Base.Dto
{
    /// <summary>
    /// A paged request that can also name its sort order.
    /// </summary>
    public interface IPagedAndSortedResultRequest : IPagedResultRequest, ISortedResultRequest
    {
    }
}
