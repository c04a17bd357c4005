/*
 * Endpoint label choices for a status point, pinned 1 to 3 with None at 1, so 0 matches no value.
 */
using MiroTro.App.Base.Dto;
using MiroTro.Data.Model.Common;

namespace MiroTro.App.Fusion.Dto.Views
{
    public enum StatusPointLabelEndpointInfo
    {
        None = 1,

        [SwaggerEnumValue("This is the endpoint's Uid",
            "Note",
            $"This option is only available when using {nameof(IStatusPointView.LabelSize_8)} or {nameof(IStatusPointView.LabelSize_11_25)}",
            EnumValueCellStyle.Note)]
        Uid = 2,

        Name = 3
    }
}
