namespace MiroTro.App.Base.Dto
{
    /// <summary>
    /// One page of items together with the total count of all matching items.
    /// </summary>
    public interface IPagedResult<T> : IListResult<T>, IHasTotalCount
    {
    }
}
