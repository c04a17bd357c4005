/*
 * Pairs a comparison operator with an optional horizon value to compare.
 */
using MiroTro.Filters;

namespace MiroTro.App.Fusion.Dto.Filters
{
    public class HorizonValueFilter
    {
        public FilterComparisonOperator CompareOp { get; set; }
        public HorizonType? Val { get; set; }
    }
}
