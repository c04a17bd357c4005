/*
 * Expresses a date range as one required comparison, optionally joined by a logical operator to a
 * second date comparison.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.Filters;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Filters
{
    public class DateTimeRangeFilter
    {
        [Required]
        public DateTimeValueFilter Val1 { get; set; }
        [SwaggerNotRequired]
        public FilterLogicalOperator LogicOp { get; set; }
        public DateTimeValueFilter Val2 { get; set; }
    }
}
