/*
 * Pairs a comparison operator with a nullable date to compare against.
 */
using System;
using MiroTro.Filters;

namespace MiroTro.App.Fusion.Dto.Filters
{
    public class DateTimeValueFilter
    {
        public FilterComparisonOperator CompareOp { get; set; }
        public DateTime? Val { get; set; }
    }
}
