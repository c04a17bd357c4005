/*
 * Has the same two-comparison shape as the other range filters, but compares horizon values; only
 * the first comparison is required.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.Filters;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Filters
{
    public class HorizonRangeFilter
    {
        [Required]
        public HorizonValueFilter Val1 { get; set; }
        [SwaggerNotRequired]
        public FilterLogicalOperator LogicOp { get; set; }
        public HorizonValueFilter Val2 { get; set; }
    }
}
