/*
 * Paging metadata: the total count, and whether that count was capped.
 */
namespace MiroTro.App.Base.Dto;

public class PagedResultDto : IHasTotalCount
{
    public int TotalCount { get; set; }
    public bool IsTotalCountLimited { get; set; }
    public PagedResultDto()
    {
    }
    public PagedResultDto(int totalCount)
    {
        TotalCount = totalCount;
    }

    /// <summary>
    /// A call that passes only a count binds to the one-argument constructor, which leaves
    /// IsTotalCountLimited false.
    /// </summary>
    public PagedResultDto(int totalCount, bool isTotalCountLimited = false)
        : this(totalCount)
    {
        IsTotalCountLimited = isTotalCountLimited;
    }
}
