/*
 * Integer range: a required first comparison, optionally joined by a logical operator to a second;
 * the duration range filter extends it.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.Filters;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Filters
{
    public class IntRangeFilter
    {
        [Required]
        public IntValueFilter Val1 { get; set; }
        [SwaggerNotRequired]
        public FilterLogicalOperator LogicOp { get; set; }
        public IntValueFilter Val2 { get; set; }
    }
}
