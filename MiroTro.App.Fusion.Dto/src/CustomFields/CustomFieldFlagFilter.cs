/*
 * Flag filter for one custom field; the flag value is nullable.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.CustomFields
{
    public class CustomFieldFlagFilter : EntityDto
    {
        public bool? Flag { get; set; }
    }
}
