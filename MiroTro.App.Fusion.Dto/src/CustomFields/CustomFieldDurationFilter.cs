/*
 * Duration range filter for the custom field given by the inherited Id.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Filters;

namespace MiroTro.App.Fusion.Dto.CustomFields
{
    public class CustomFieldDurationFilter : EntityDto
    {
        public DurationRangeFilter Duration { get; set; }
    }
}
