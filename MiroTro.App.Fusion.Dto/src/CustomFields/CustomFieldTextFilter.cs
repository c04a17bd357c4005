/*
 * Text filter for one custom field: an optional comparison operator and the values to compare
 * against.
 */
using System.Collections.Generic;
using MiroTro.App.Base.Dto;
using MiroTro.Filters;

namespace MiroTro.App.Fusion.Dto.CustomFields
{
    public class CustomFieldTextFilter : EntityDto
    {
        public FilterSimpleComparisonOperator? CompareOp { get; set; }
        public List<string> Val { get; set; }
    }
}
