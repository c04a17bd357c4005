/*
 * Pairs a comparison operator with an optional double-precision operand.
 */
using MiroTro.Filters;

namespace MiroTro.App.Fusion.Dto.Filters
{
    public class NumberValueFilter
    {
        public FilterComparisonOperator CompareOp { get; set; }
        public double? Val { get; set; }
    }
}
