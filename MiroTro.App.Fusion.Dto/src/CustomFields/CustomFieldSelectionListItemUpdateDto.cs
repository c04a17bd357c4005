/*
 * One selection-list edit: the item value, a required action to apply and an ActionValue argument.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto.CustomFields
{
    public class CustomFieldSelectionListItemUpdateDto
    {
        [RequiredEmpty]
        public string Value { get; set; }

        [Required]
        public CustomFieldSelectionListItemAction Action { get; set; }

        public string ActionValue { get; set; }
    }
}
