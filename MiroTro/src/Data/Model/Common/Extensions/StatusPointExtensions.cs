using System;
using System.Collections.Generic;
using System.Linq;
using MiroTro.Entities;

namespace MiroTro.Data.Model.Common.Extensions;

public static class StatusPointExtensions
{
    /// <summary>
    /// Filters out-of-order status points. If a status point has BufferHistoryId lower than another status point,
    /// but a greater status date, this point will be filtered out.
    /// </summary>
    public static List<StatusPoint> FilterOutOfOrder(this IEnumerable<StatusPoint> points)
    {
        // Walking newest first, a point is kept only if its date is not later than the last kept
        // one, so dates never rise going back. For example ids 3,2,1 with days 5,7,4 keep ids 3
        // and 1.
        var orderedPoints = points.OrderByDescending(o => o.BufferHistoryId);

        var filtered = new List<StatusPoint>();

        var dt = DateTime.MaxValue;

        foreach (var item in orderedPoints)
        {
            if (item.StatusDate <= dt)
            {
                filtered.Add(item);
                dt = item.StatusDate;
            }
        }

        return filtered.OrderByDescending(o => o.BufferHistoryId).ToList();
    }

    /// <summary>
    /// Select the status point with greater BufferHistoryId from each day in the given list and includes
    /// comments from this day (if not empty) and the latest comment of this day.
    /// </summary>
    public static List<(StatusPoint Point, List<ProjectUpdateHistoryComment> Comments)>
        SelectTheMostResentIncludeComments(this IEnumerable<StatusPoint> points)
    {
        // Groups by calendar day; each day yields its highest-id point plus that day's non-empty
        // comments and its latest one, newest first. Groups come out in date order.
        return (from p in points
            orderby p.StatusDate
            group p by p.StatusDate.Date
            into g
            let commentsList = g.Select(o => o.Comment).RemoveEmptyComments().OrderByDescending(o => o.UpdateDate)
                .ToList()
            select (g.OrderByDescending(p => p.BufferHistoryId).First(), commentsList)).ToList();
    }

    public static List<ProjectUpdateHistoryComment> RemoveEmptyComments(
        this IEnumerable<ProjectUpdateHistoryComment> comments)
    {
        // Ordering by date makes LastOrDefault pick the newest comment, which is kept even when
        // its text is empty so the day still shows its last update. On empty input that value is
        // null and one null entry is returned.
        var ordered = comments.OrderBy(o => o.UpdateDate);

        var last = ordered.LastOrDefault();
        var removedEmpty = ordered.Where(o => !string.IsNullOrEmpty(o.UpdateComment)).ToList();

        if (!removedEmpty.Contains(last))
        {
            removedEmpty.Add(last);
        }

        return removedEmpty;
    }
}
