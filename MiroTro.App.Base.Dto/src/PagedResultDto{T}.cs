/*
 * Paged result that adds a typed item list to the inherited count metadata, with constructors that
 * set the count, the items and the optional limit flag together.
 */
#nullable enable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto;

public class PagedResultDto<T> : PagedResultDto, IPagedResult<T>
{
    private IReadOnlyList<T>? _items;

    [Required]
    public IReadOnlyList<T>? Items
    {
        get
        {
            // Null is never returned. A list that is unset or was set to null becomes a stored
            // empty list on first read.
            return _items ?? (_items = new List<T>());
        }
        set { _items = value; }
    }

    public PagedResultDto()
    {
    }

    public PagedResultDto(int totalCount, IReadOnlyList<T> items)
        : base(totalCount)
    {
        Items = items;
    }

    public PagedResultDto(int totalCount, IReadOnlyList<T> items, bool isTotalCountLimited = false)
        : base(totalCount, isTotalCountLimited)
    {
        Items = items;
    }
}
