/*
 * Partial custom field update with nullable flags and length-checked strings; selection list
 * changes come as a list of item actions rather than a full list. Unlike CustomFieldDto, Name here
 * is capped at Name50Length and must have at least 1 character when given.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.CustomFields;
using static MiroTro.App.Base.Dto.SharedMaxStringLength;

namespace MiroTro.App.Fusion.Dto.CustomFields
{
    public class CustomFieldPatchDto
    {
        [StringLength(Name50Length, MinimumLength = 1)]
        public string Name { get; set; }

        public MspField? MspField { get; set; }
        public bool? IsFusionUpdateAllowed { get; set; }
        public bool? IsAllProject { get; set; }

        [StringLength(CustomFieldConstants.MaxDescriptionLength)]
        public string Description { get; set; }

        [StringLength(Name255Length, MinimumLength = 1)]
        public string DefaultSelectionListValue { get; set; }

        public List<CustomFieldSelectionListItemUpdateDto> SelectionListPatch { get; set; }
    }
}
