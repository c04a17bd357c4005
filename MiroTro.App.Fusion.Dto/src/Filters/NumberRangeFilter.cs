/*
 * Floating-point range of up to two comparisons; unlike the other range filters, its logical
 * operator is nullable.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.Filters;

namespace MiroTro.App.Fusion.Dto.Filters
{
    public class NumberRangeFilter
    {
        [Required]
        public NumberValueFilter Val1 { get; set; }
        public FilterLogicalOperator? LogicOp { get; set; }
        public NumberValueFilter Val2 { get; set; }
    }
}
