/*
 * Paged request that adds an optional sort expression.
 */
namespace MiroTro.App.Base.Dto;

public class PagedAndSortedResultRequestDto : PagedResultRequestDto, IPagedAndSortedResultRequest
{
    public virtual string? Sorting { get; set; }
}
