/*
 * Date filter for the custom field given by the inherited Id, with an absolute range slot and a
 * relative horizon range slot.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Filters;

namespace MiroTro.App.Fusion.Dto.CustomFields
{
    public class CustomFieldDateFilter : EntityDto
    {
        public DateTimeRangeFilter DateRange { get; set; }
        public HorizonRangeFilter DateRelative { get; set; }
    }
}
