/*
 * Paged request whose skip count must be zero or more, on top of the result limit.
 */
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto;

public class PagedResultRequestDto : LimitedResultRequestDto, IPagedResultRequest
{
    [Range(0, int.MaxValue)]
    public virtual int SkipCount { get; set; }
}
