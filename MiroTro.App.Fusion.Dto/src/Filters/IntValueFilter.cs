/*
 * Pairs a comparison operator with an optional integer operand.
 */
using MiroTro.Filters;

namespace MiroTro.App.Fusion.Dto.Filters
{
    public class IntValueFilter
    {
        public FilterComparisonOperator CompareOp { get; set; }
        public int? Val { get; set; }
    }
}
