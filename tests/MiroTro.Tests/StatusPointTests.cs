/*
 * Tests two extension methods on status point sequences: one drops points that are out of date
 * order, and one keeps the newest point of each day along with that day's comments. The Point
 * helper gives each point a comment dated the same as the point.
 */
using System;
using System.Linq;
using MiroTro.Data.Model.Common.Extensions;
using MiroTro.Entities;
using Xunit;

namespace MiroTro.Tests
{
    public class StatusPointTests
    {
        private static StatusPoint Point(int id, DateTime date, string comment = null)
            => new StatusPoint
            {
                BufferHistoryId = id,
                StatusDate = date,
                Comment = new ProjectUpdateHistoryComment { UpdateComment = comment, UpdateDate = date }
            };

        [Fact]
        public void FilterOutOfOrder_DropsPointsDatedAfterANewerOne()
        {
            var day = new DateTime(2024, 1, 1);
            var points = new[] { Point(1, day.AddDays(4)), Point(2, day.AddDays(7)), Point(3, day.AddDays(5)) };
            // The input dates are day+4, day+7 and day+5. Point 2 is dated after point 3, which
            // follows it, so point 2 is dropped. The survivors come back as 3 then 1, the reverse
            // of their input order.
            Assert.Equal(new[] { 3, 1 }, points.FilterOutOfOrder().Select(p => p.BufferHistoryId));
        }

        [Fact]
        public void SelectTheMostResent_KeepsTheNewestPointOfEachDayWithItsComments()
        {
            var day = new DateTime(2024, 1, 1, 8, 0, 0);
            var points = new[]
            {
                Point(1, day, "first"),
                Point(2, day.AddHours(1), ""),
                Point(3, day.AddHours(2), "last"),
                Point(4, day.AddDays(1)),
            };

            var selected = points.SelectTheMostResentIncludeComments();

            // Points 1 to 3 fall on the same day, and only point 3, the latest, is kept for it.
            // Point 4 is alone on the next day.
            Assert.Equal(new[] { 3, 4 }, selected.Select(s => s.Point.BufferHistoryId));
            // The day's comments come newest first. Point 2's empty comment is left out.
            Assert.Equal(new[] { "last", "first" }, selected[0].Comments.Select(c => c.UpdateComment));
            // Point 4's null comment is still kept as the single entry for its day, unlike the
            // empty string dropped above.
            Assert.Null(Assert.Single(selected[1].Comments).UpdateComment);
        }
    }
}
