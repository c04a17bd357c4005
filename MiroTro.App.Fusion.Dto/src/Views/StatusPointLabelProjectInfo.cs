/*
 * Project label choices for a status point, pinned 1 to 3 with None at 1; 0 matches no value.
 */
using MiroTro.App.Base.Dto;
using MiroTro.Data.Model.Common;

namespace MiroTro.App.Fusion.Dto.Views
{
    public enum StatusPointLabelProjectInfo
    {
        None = 1,

        /// <summary>
        /// nameof keeps the note's label size names bound to IStatusPointView members.
        /// </summary>
        [SwaggerEnumValue("This is the project's project abbreviation (internal name)",
            "Note",
            $"This option is only available when using {nameof(IStatusPointView.LabelSize_8)} or {nameof(IStatusPointView.LabelSize_11_25)}",
            EnumValueCellStyle.Note)]
        Abbreviation = 2,

        Name = 3
    }
}
