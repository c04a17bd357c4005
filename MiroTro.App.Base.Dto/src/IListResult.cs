/*
 * Contract for results that expose their items as a read-only list.
 */
using System.Collections.Generic;

namespace MiroTro.App.Base.Dto
{
    public interface IListResult<T>
    {
        IReadOnlyList<T> Items { get; set; }
    }
}
