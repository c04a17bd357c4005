/*
 * Date filter built from one or two comparisons joined by a logical operator. Second may be
 * absent, and each Date may be null.
 */
using System;
using MiroTro.Filters;

namespace MiroTro.App.Base.Dto.Filters;

public class FilterDateDto
{
    public FilterDateValueDto First { get; set; }
    public FilterLogicalOperator LogicalOperator { get; set; }
    public FilterDateValueDto? Second { get; set; }
}

public class FilterDateValueDto
{
    public DateTime? Date { get; set; }
    public FilterComparisonOperator Comparison { get; set; }
}
