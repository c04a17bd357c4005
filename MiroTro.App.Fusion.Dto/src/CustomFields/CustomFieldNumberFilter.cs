/*
 * Number range filter for the custom field given by the inherited Id.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Filters;

namespace MiroTro.App.Fusion.Dto.CustomFields
{
    public class CustomFieldNumberFilter : EntityDto
    {
        public NumberRangeFilter Number { get; set; }
    }
}
