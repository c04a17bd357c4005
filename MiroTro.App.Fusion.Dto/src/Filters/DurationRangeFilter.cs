/*
 * Extends the integer range filter with an optional unit for durations.
 */
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Filters
{
    public class DurationRangeFilter : IntRangeFilter
    {
        public DurationFormat? DurationFormat { get; set; }
    }
}
