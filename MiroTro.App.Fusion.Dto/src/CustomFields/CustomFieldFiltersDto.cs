/*
 * Groups custom field filters by data kind, one list per kind: date, flag, duration, number and
 * text; each entry names its field by Id.
 */
using System.Collections.Generic;

namespace MiroTro.App.Fusion.Dto.CustomFields
{
    public class CustomFieldFiltersDto
    {
        public List<CustomFieldDateFilter> DateFilters { get; set; }
        public List<CustomFieldFlagFilter> FlagFilters { get; set; }
        public List<CustomFieldDurationFilter> DurationFilters { get; set; }
        public List<CustomFieldNumberFilter> NumberFilters { get; set; }
        public List<CustomFieldTextFilter> TextFilters { get; set; }
    }
}
