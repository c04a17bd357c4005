/*
 * Wraps a read-only item list. Reading Items when no list or a null list was set stores and
 * returns a new empty list, so the property never reads null.
 */
#nullable enable
using System.Collections.Generic;

namespace MiroTro.App.Base.Dto;

public class ListResultDto<T> : IListResult<T>
{
    private IReadOnlyList<T> _items;

    public IReadOnlyList<T> Items
    {
        get
        {
            return _items ?? (_items = new List<T>());
        }
        set { _items = value; }
    }

    public ListResultDto()
    {
    }

    public ListResultDto(IReadOnlyList<T> items)
    {
        Items = items;
    }
}
