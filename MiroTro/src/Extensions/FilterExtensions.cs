/*
 * Checks filter value lists for sentinel options and real ids; a null list always yields false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiroTro.Data.Model.Common.Filters;

namespace MiroTro.Extensions;

public static class FilterExtensions
{
    public static bool HasFilterOptionNone(this IEnumerable<int> items)
    {
        return items?.Contains(FilterConstants.FilterOptionNone) ?? false;
    }

    public static bool HasFilterOptionNone(this IEnumerable<string> items)
    {
        // Matches the GUID sentinel ordinally, ignoring case, so upper- and lowercase forms both
        // count.
        return items?.Contains(FilterConstants.FilterStringOptionNone, StringComparer.OrdinalIgnoreCase) ?? false;
    }

    public static bool HasFilterIds(this IEnumerable<int> ids)
    {
        // Only ids of 0 or more count, so {-1, -2} returns false and {-1, 5} returns true.
        return ids?.Any(id => id > -1) ?? false;
    }
}
